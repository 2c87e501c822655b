/*
 * Interface for objects that override a prefab, given the old prefab GameObject.
 */
using UnityEngine;

public interface INestedPrefab
{
	void OverridePrefab(GameObject oldPrefab);
}
