/*
 * Six invite answers, numbered from Accepted 0 to NoAnswer 5.
 */
using UnityEngine;

public enum GK_InviteRecipientResponse
{
	Accepted,
	Declined,
	Failed,
	Incompatible,
	UnableToConnect,
	NoAnswer
};
