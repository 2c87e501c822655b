/*
 * Subscription details: product and subscription IDs, the next subscription ID, and purchase and
 * expiration dates.
 */
using System;

public struct SubscriptionResult
{
	public string productID;

    public string subscriptionID;

	public string nextSubscriptionID;

	public DateTime purchaseDate;

	public DateTime expirationDate;
}
