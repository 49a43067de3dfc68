/*
 * Purchase results Purchased 0 to Restored 3; an unset value reads as Purchased.
 */
using UnityEngine;

public enum InAppPurchaseState {
	Purchased,  
	Failed,      
	Deferred,   
	Restored   
}
