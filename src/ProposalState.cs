/// <summary>
/// Proposal states: None or Open.
/// </summary>
public enum ProposalState
{
	None,
	
	Open
}
