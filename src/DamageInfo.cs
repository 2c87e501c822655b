/*
 * Serializable bundle for one hit: its position, weapon type and owner tank; the terrain destroy
 * radius, force limits, radius and explosion damage; the camera shake to play; tank fly settings,
 * including a switch that turns flying off; direct hit damage; and GUI feedback settings.
 */
using System;
using UnityEngine;

[System.Serializable]
public struct DamageInfo
{
	public Vector3 position;

	public WeaponType weaponType;

	public Tank ownerTank;

	[Header("Explosion")]
	public float terrainDestroyRadius;

	[Header("Explosion")]
	public float force;

	public float maxForce;

	public float radius;

	public float explosionDamage;

	public CameraShakeType cameraShakeType;

	[Header("Tank Fly")]
	public bool disableFlyingForTank;

	public float tankFlyForce;

	public float tankFlyRadius;

	[Header("Hit")]
	public float hitDamage;

	[Header("GUI settings")]
	public float generalDamageTime;

	public int damageInfoCount;

	public PositiveFeedbackType positiveFeedbackType;
}
