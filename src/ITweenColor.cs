/*
 * Exposes a Color that can be read and written.
 */
using UnityEngine;

public interface ITweenColor
{
	Color Color { get; set; }
}
