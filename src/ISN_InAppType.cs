/*
 * Purchase kind: Consumable 0, the default, or NonConsumable 1.
 */
using UnityEngine;

public enum ISN_InAppType {
	Consumable = 0,
	NonConsumable = 1
}
