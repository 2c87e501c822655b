/// <summary>
/// Minimal tween control: move to the begin or end state, either after an optional delay with a
/// callback or at once, and report whether each state is set.
/// </summary>
public interface ITweenerMini
{
	bool IsBeginStateSet { get; }

	bool IsEndStateSet { get; }

	void SetBeginState(float delay = 0f, TweenCallback del = null);

	void SetEndState(float delay = 0f, TweenCallback del = null);

	void SetBeginStateImmediately();

	void SetEndStateImmediately();
}
