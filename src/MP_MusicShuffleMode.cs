/*
 * Shuffle modes Default 0, Off 1, Songs 2 and Albums 3; Default is a separate value from Off.
 */
using UnityEngine;


public enum MP_MusicShuffleMode {
		Default=0,
		Off=1,
		Songs=2,
		Albums=3
		
}
