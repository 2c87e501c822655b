/*
 * Groups the values for one garage scroll list: orientation, scroll view, parent slot cell, an
 * initialize counter, cell spacing and the slots list.
 */
using System.Collections.Generic;

internal struct GarageScrollParameters
{
	public bool isLandscape;

	public tk2dUIScrollView scrollView;

	public GUILayoutCell parentSlotCell;

	public int initializeCounter;

	public float cellsInterval;

	public List<GarageTankSlot> garageSlots;
}
