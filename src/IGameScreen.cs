/*
 * Contract for the battle HUD screen. It exposes layout cells and transforms for the weapon stick,
 * tank stick, fire button, weapon chooser, fuel, select button and damage area, along with the
 * weapon slot list and the shared damage info. Its methods show the screen; switch HUD effects,
 * the timer and buttons on or off; update the fuel bar and the timer fill; set the weapon icon and
 * name; and set up nicknames and the weapon slots from a list of WeaponBarInfo.
 */
using System.Collections.Generic;
using UnityEngine;

public interface IGameScreen
{
	GameObject ParentForTankUI { get; }

	SharingDamageInfo SharingDamageInfo { get; }

	GUILayoutCell ControlWeaponStickCell { get; }

	GUILayoutCell ControlTankStickCell { get; }

	GUILayoutCell FireButtonCell { get; }

	GUILayoutCell WeaponChooseCell { get; }

	List<WeaponSlot> WeaponSlots { get; }

	Transform ControlWeaponStickTransform { get; }

	Transform ControlTankStickTransform { get; }

	Transform FireButtonTransform { get; }

	Transform WeaponChooseTransform { get; }

	Transform FuelTransform { get; }

	Transform CachedTransform { get; }

	Transform SelectButtonTransform { get; }

	bool IsPlayerTankVisible { get; set; }

	/// <summary>
	/// This property is write-only, so callers can set whether the weapons bar is needed but cannot
	/// read it back.
	/// </summary>
	bool IsNeedShowWeaponsBar { set; }

	GUILayoutCell DamageLayoutCell { get; }

	void Show();

	EmojiPositionInfo GetPositionForEmoji(bool isFromLeft);

	/// <summary>
	/// Unless isScaleBar is passed as true, it stays false.
	/// </summary>
	void UpdateFuelProgresBarVolume(Tank tank, bool isScaleBar = false);

	void SetTimerActive(bool isActive);

	void DeactiveHudOnFire();

	void ChangeWeaponOn(Tank tank, WeaponType weaponType, int weaponLevel);

	/// <summary>
	/// This takes both a fill fraction and the current time as an int.
	/// </summary>
	void SetTimerFillAmount(float fillAmount, int currentTime);

	/// <summary>
	/// This and the next three setters each take an effect kind and an on or off flag.
	/// </summary>
	void SetActiveHudUpperCornerEffect(UpperCornerEffectType upperCornerEffectType, bool isActive);

	void SetActiveHudEffectWithType(WeaponOnTerrainType weaponOnTerrainType, bool isActive);

	void SetActiveHudHillEffectWithType(WeaponOnTerrainType WeaponOnTerrainType, bool isActive);

	void SetActiveHudMoveControlEffectWithType(WeaponOnTerrainType weaponOnTerrainType, bool isActive);

	void CustomUpdate();

	void InitializeWeaponSlots(List<WeaponBarInfo> weaponTypes);

	void SetWeaponIcon(string iconName);

	void SetWeaponName(string name);

	void InitHUDWithNicknames(string leftName, string rightName);

	void EnableFireButtons(bool isEnable);

	void EnableMenuButtons(bool isEnable);

	void EnableDisabledFireButtons(bool isEnable);
}
