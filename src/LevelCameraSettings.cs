/*
 * Serializable per-level camera tuning: base size, scale limits for automatic and user zoom,
 * bounce and swipe tuning, and the world-space borders for camera and swipe movement.
 */
using System;
using UnityEngine;

[Serializable]
public struct LevelCameraSettings
{
    public float size;

    public bool isMoving;

    [Header("Scale")]
    public float startScale;
    public float minScale;
    public float maxScale;

    /// <summary>
    /// User zoom limits are separate fields from minScale and maxScale, so user zoom can have a
    /// range that differs from the automatic scale.
    /// </summary>
    public float minUserZoomScale;
    public float maxUserZoomScale;

    public float cameraZoomCoeff;

    public float fastSwipeSpeedActivate;

    public float scaleRangeOnBounce;

    [Header("Borders")]
    public float endNotZoomOutScale;
    public float maxNotZoomOutMinY;
    public float maxNotZoomOutMaxY;

    public float minY;
    public float maxY;

    public float minX;
    public float maxX;

    public float tankOnScreenPositionY;

    [Header("Swipe Borders")]
    public float minSwipeY;
    public float maxSwipeY;

    public float minSwipeX;
    public float maxSwipeX;
}
