/*
 * Serializable tuning for rotation during movement. It holds one rotation duration for each of
 * three angle bands, a force flag, and an optional angle to ignore.
 */
using System;
using UnityEngine;

[Serializable]
struct MovementRotationSettings
{
	public bool forceChangeAngle;
	
	[Header(">30 degrees")]
	public float firstIntervalRotationDuration;
	
	[Header("30 - 60 degrees")]
	public float secondIntervalRotationDuration;
	
	[Header("60 - 90 degrees")]
	public float thirdIntervalRotationDuration;
	
	public bool isNeedIgnoreAngle;
	
	public float ignoreAngle;
}
