/// <summary>
/// Delegate type for state transition callbacks; it takes no arguments and returns nothing.
/// </summary>
public delegate void StateTransitionCallback();
