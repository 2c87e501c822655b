/// <summary>
/// Android purchase result holding the signature and the purchase data as a JSON string.
/// </summary>
public struct PurchaseSuccessfulResultAndroid
{
    public string signature;

    public string purchaseDataJSON;
}
