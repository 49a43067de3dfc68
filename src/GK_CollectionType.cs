/*
 * Scope choice: FRIENDS is numbered 0 and GLOBAL 1, declared in reverse order.
 */
using UnityEngine;

public enum GK_CollectionType
{
	GLOBAL   = 1,
	FRIENDS  = 0
}
