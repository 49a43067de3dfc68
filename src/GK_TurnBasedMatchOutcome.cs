/*
 * Outcome values run from None 0, the default, to Fourth 9.
 */
using UnityEngine;

public enum GK_TurnBasedMatchOutcome
{
	None,
	Quit,
	Won, 
	Lost,
	Tied,
	TimeExpired, 
	First,
	Second,
	Third,
	Fourth
}
