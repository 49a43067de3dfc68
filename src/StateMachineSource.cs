/*
 * Animator state callback kinds, numbered explicitly from OnStateEnter 0 through OnStateUpdate 3.
 */
using UnityEngine;

public enum StateMachineSource
{
	OnStateEnter	=0,
	OnStateExit		=1,
	OnStateMove		=2,
	OnStateUpdate	=3,
}
