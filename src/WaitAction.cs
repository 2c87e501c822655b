/// <summary>
/// Delegate type for a parameterless predicate that returns a bool.
/// </summary>
public delegate bool WaitAction();
