/*
 * Yes is 0 and No is 1, so an unset value reads as Yes.
 */
using UnityEngine;

public enum ISN_Bool {
	Yes = 0,
	No = 1
}
