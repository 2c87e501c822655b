/*
 * Serializable garage box setup: its type, sprite name, diamond count, coin and diamond rewards,
 * popup prefab, info objects and a kind string.
 */
using System;
using UnityEngine;

[System.Serializable]
public struct GarageBoxInfo
{
	public GarageBoxType type;

	public string boxSpriteName;

	public int diamondsCount;

	public int rewardCoins;

	public int rewardDiamonds;

	public PopupBox popupBoxPrefab;

	public ChestInfoMessage infoMessage;

	public ChestUserInfo chestUserInfo;

	public string kind;
}
