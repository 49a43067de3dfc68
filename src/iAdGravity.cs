/*
 * Placement: TOP 0, the default, or BOTTOM 1.
 */
using UnityEngine;


public enum iAdGravity {
	TOP,
	BOTTOM
}
