/*
 * Lists the calls a skin implementation must handle. InternalStart receives the MainPlayer; the
 * other calls report moves, warps, taps, outcomes and animation changes.
 */
using UnityEngine;


public interface SkinInterface {
    void InternalStart(MainPlayer p);
	void InternalReset();
	void InternalUpdate();
	void InternalMoveInput(Directions dir, bool isPushing);
	void InternalHappyTime();
	void InternalCancelHappyTime ();
	void InternalWarpTo (Vector2 pos);
	void InternalCannotMove ();
	void InternalTap (bool notFun = true);
	void InternalHello ();
	void InternalFail ();
	void InternalWinItem (bool boolean);
	void InternalSetBlockedState (bool boolean);
    /// <summary>
    /// animHash identifies the animator state, and source tells which state callback reported it.
    /// </summary>
    void InternalStateFromAnimator(int animHash, StateMachineSource source);
    void InternalSetAnimTrigger(string animName);
    void InternalObstacleGetRidAnim(ObstacleTools tool, bool active);

}
