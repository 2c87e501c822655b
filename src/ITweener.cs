/// <summary>
/// Extends ITweenerMini with a target name, a running flag, and adding, removing or setting finish
/// callbacks.
/// </summary>
public interface ITweener : ITweenerMini
{
	string TargetName { get; }

	bool IsRun { get; }

	void AddOnFinishedDelegate(TweenCallback del);

	void RemoveOnFinishedDelegate(TweenCallback del);

	void SetOnFinishedDelegate(TweenCallback del);
}
