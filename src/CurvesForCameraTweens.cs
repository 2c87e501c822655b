/*
 * Serializable pairing of a CameraTweenType with its AnimationCurve.
 */
using UnityEngine;

[System.Serializable]
public struct CurvesForCameraTweens
{
	public CameraTweenType CameraTweenType;

	public AnimationCurve AnimationCurve;
}
