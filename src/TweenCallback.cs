/// <summary>
/// Callback type that receives the ITweener it concerns and returns nothing.
/// </summary>
public delegate void TweenCallback(ITweener tw);
