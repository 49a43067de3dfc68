using UnityEngine;

/// <summary>
/// The skin of SkinsDatas' "Player" prefab: plays each of the player's events on its Animator.
/// </summary>
public class PlayerSkin : MonoBehaviour, SkinInterface {

	Animator animator;
	MainPlayer player;

	void Awake() {
		animator = GetComponent<Animator>();
	}

	public void InternalStart(MainPlayer p) {
		player = p;
		animator.SetTrigger("Start");
	}

	public void InternalReset() {
		animator.SetTrigger("Reset");
	}

	public void InternalUpdate() {
		// MainPlayer calls this every frame, so the Moving bool follows isMoving.
		animator.SetBool("Moving", player.isMoving);
	}

	public void InternalMoveInput(Directions dir, bool isPushing) {
		// The trigger is named after the direction's enum name: pushing RIGHT fires "PushRIGHT",
		// and walking UP fires "MoveUP".
		animator.SetTrigger(isPushing ? "Push" + dir : "Move" + dir);
	}

	public void InternalHappyTime() {
		animator.SetBool("Happy", true);
	}

	public void InternalCancelHappyTime() {
		animator.SetBool("Happy", false);
	}

	public void InternalWarpTo(Vector2 pos) {
		animator.SetTrigger("Warp");
	}

	public void InternalCannotMove() {
		animator.SetTrigger("CannotMove");
	}

	public void InternalTap(bool notFun = true) {
		animator.SetTrigger(notFun ? "Tap" : "TapFun");
	}

	public void InternalHello() {
		animator.SetTrigger("Hello");
	}

	public void InternalFail() {
		animator.SetTrigger("Fail");
	}

	public void InternalWinItem(bool boolean) {
		animator.SetBool("WinItem", boolean);
	}

	public void InternalSetBlockedState(bool boolean) {
		animator.SetBool("Blocked", boolean);
	}

	public void InternalStateFromAnimator(int animHash, StateMachineSource source) {
		// The trigger is named after the source's enum member.
		animator.SetTrigger(source.ToString());
	}

	public void InternalSetAnimTrigger(string animName) {
		animator.SetTrigger(animName);
	}

	public void InternalObstacleGetRidAnim(ObstacleTools tool, bool active) {
		// Each obstacle tool has its own bool, named after its enum member.
		animator.SetBool(tool.ToString(), active);
	}
}
