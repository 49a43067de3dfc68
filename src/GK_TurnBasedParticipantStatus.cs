/*
 * Participant status runs from Unknown 0, the default, through Done 5.
 */
using UnityEngine;

public enum GK_TurnBasedParticipantStatus
{
	Unknown,	
	Invited,
	Declined,
	Matching,
	Active,
	Done
}
