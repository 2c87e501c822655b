/// <summary>
/// Outcomes a purchase transaction can report: failed, purchased, repurchased or restored.
/// </summary>
public enum LLTransactionState
{
	Failed,
	Purchased,
	RePurchased,
	Restored
}
