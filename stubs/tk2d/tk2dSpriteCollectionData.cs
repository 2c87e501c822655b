// Stand-in for the tk2d plug-in's sprite collection; nothing in this tree reads it.
using UnityEngine;

public class tk2dSpriteCollectionData : MonoBehaviour
{
}
