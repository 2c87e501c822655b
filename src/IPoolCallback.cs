/// <summary>
/// Pool lifecycle hooks: creation from the pool, return to it, pop and push.
/// </summary>
public interface IPoolCallback
{
	void OnCreateFromPool();

	void OnReturnToPool();

	void OnPop();

	void OnPush();
}
