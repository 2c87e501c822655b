/*
 * Serializable pairing of a UI audio key with a Spine animation name, which is chosen from the
 * animationDataAsset field's data.
 */
using System;
using UnityEngine;
using Spine.Unity;

[Serializable]
public struct SoundAnimationSettings
{
    [SpineAnimation(dataField: "animationDataAsset")]
    public string animationName;

    [Enum(typeof(AudioKeys.UI))]
    [SerializeField]
    public string audioKey;
}
