/*
 * Phone 0, Pad 1 and Undefined -1; an unset value is 0, so it reads as Phone, not Undefined.
 */
using UnityEngine;


public enum ISN_InterfaceIdiom {
	Phone 		= 0,
	Pad 		= 1,
	Undefined 	= -1
}
