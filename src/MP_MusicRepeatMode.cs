/*
 * Repeat modes Default 0, None 1, One 2 and All 3; Default is a separate value from None.
 */
using UnityEngine;

public enum MP_MusicRepeatMode {
		Default=0,
		None=1,
		One=2,
		All=3
}
