/*
 * Serializable shop pack description: diamonds, coins and boxes with their box type, regular and
 * sale prices, sale time, sprite names for display, and an effect type.
 */
using System;
using UnityEngine;

[Serializable]
public struct PackInfo
{
	public string packName;
	
	public int diamondsCount;
	
	public int coinsCount;
	
	public int boxesCount;
	
	public GarageBoxType boxesType;
	
	public float priceInBucks;
	
	public float priceInBucksSale;
	
	public int saleTime;
	
	public string backSpriteName;
	
	public string headerSpriteName;
	
	public EffectType effectType;
}
