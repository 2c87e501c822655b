/// <summary>
/// Collision callbacks for handling, starting and ending a collision; each one receives a
/// CollisionInfo.
/// </summary>
public interface ICustomMovementPhysics
{
	void HandleCollision(CollisionInfo collisionInfo);

	void StartCollision(CollisionInfo collisionInfo);

	void EndCollision(CollisionInfo collisionInfo);
}
