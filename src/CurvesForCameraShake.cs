/*
 * Serializable shake setup keyed by CameraShakeType: separate x and y curves, plus an amplitude
 * and a duration.
 */
using UnityEngine;

[System.Serializable]
public struct CurvesForCameraShake
{
	public CameraShakeType CameraShakeType;

	public AnimationCurve xAnimationCurve;

	public AnimationCurve yAnimationCurve;

	public float amplitude;

	public float duration;
}
