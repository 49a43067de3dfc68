/*
 * Dialog results in declared order: YES 0, NO, RATED, REMIND, DECLINED 4.
 */
using UnityEngine;

public enum IOSDialogResult {
	YES,
	NO, 
	RATED,
	REMIND, 
	DECLINED
}
