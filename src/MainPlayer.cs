using UnityEngine;

/// <summary>
/// The robot: steps one cell at a time, pushes blocks, and hands its reactions to its skin.
/// </summary>
public class MainPlayer : MonoBehaviour {

	public Vector2 position;
	public bool isMoving;
	public bool isPushing;
	/// <summary>
	/// Seconds since the last step ended.
	/// </summary>
	public float innactiveTimer;
	public Directions faceDirection = Directions.NONE;
	public float stepTime = 0.2f;

	SkinInterface skin;
	Vector3 stepFrom;
	Vector3 stepTo;
	float stepTimer;

	void Awake() {
		SharedData.player = this;
		skin = GetComponent<SkinInterface>();
	}

	void Start() {
		skin.InternalStart(this);
	}

	void Update() {
		if (isMoving) {
			stepTimer += Time.deltaTime;
			transform.position = Vector3.Lerp(stepFrom, stepTo, stepTimer / stepTime);
			if (stepTimer >= stepTime) {
				isMoving = false;
				isPushing = false;
				innactiveTimer = 0;
			}
		} else
			innactiveTimer += Time.deltaTime;
		skin.InternalUpdate();
	}

	/// <summary>
	/// One step on the grid, whose rows grow downward.
	/// </summary>
	public static Vector2 GridStep(Directions dir) {
		var v = SharedData.inputs.GetDirectionVector(dir);
		return new Vector2(v.x, -v.y);
	}

	/// <summary>
	/// Steps into a walkable cell, or pushes the block there when push is set, the block can move
	/// that way and the cell beyond is free; else the skin shows it cannot move.
	/// </summary>
	public void MoveCommand(Directions dir, bool push = true) {
		if (!SharedData.isEnabled || isMoving || dir > Directions.UP)
			return;
		var world = SharedData.worldManager;
		var next = position + GridStep(dir);
		BlockData pushed = null;
		if (!world.IsWalkable(next)) {
			var block = world.getTile(next);
			if (!push || block == null || !block.CanMove(dir) || !world.IsWalkable(next + GridStep(dir))) {
				skin.InternalCannotMove();
				return;
			}
			pushed = block;
		}
		SharedData.gameplay.AddMove(new MoveHistory(position, dir, pushed == null ? new int[0] : new[] { pushed.id }));
		if (pushed != null)
			world.MoveBlock(pushed, next + GridStep(dir));
		isPushing = pushed != null;
		skin.InternalMoveInput(dir, isPushing);
		stepFrom = transform.position;
		stepTo = SharedData.origin.ToWorld(next);
		stepTimer = 0;
		isMoving = true;
		SetPosition(next);
	}

	public void WarpTo(Vector2 cell) {
		isMoving = false;
		isPushing = false;
		transform.position = SharedData.origin.ToWorld(cell);
		skin.InternalWarpTo(cell);
		SetPosition(cell);
	}

	void SetPosition(Vector2 cell) {
		position = cell;
		SharedData.isOnInfoLevel = SharedData.worldManager.level.infoLevel.ContainsKey((int)cell.x + ":" + (int)cell.y);
	}

	public void Hello() {
		skin.InternalHello();
	}

	public void Tap(bool notFun = true) {
		skin.InternalTap(notFun);
	}

	public void WinItem(bool boolean) {
		skin.InternalWinItem(boolean);
	}
}
