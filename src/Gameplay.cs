using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the move history for undo, rewinding step by step while the undo button is held.
/// </summary>
public class Gameplay : MonoBehaviour {

	public CameraHandler cameraHandler;
	public List<MoveHistory> history = new List<MoveHistory>();
	/// <summary>
	/// Seconds between two undone steps while the button is held.
	/// </summary>
	public float undoInterval = 0.25f;

	public InputEvent lastInputEvent;
	public Vector2 lastInputCell;

	bool undoing;
	float undoTimer;

	void Awake() {
		SharedData.gameplay = this;
	}

	void Update() {
		if (!undoing)
			return;
		undoTimer += Time.deltaTime;
		if (undoTimer >= undoInterval && history.Count > 0) {
			undoTimer = 0;
			UndoStep();
		}
	}

	public void AddMove(MoveHistory move) {
		history.Add(move);
	}

	/// <summary>
	/// Takes back the last step and keeps rewinding until StopUndoMove; nothing to undo does nothing.
	/// </summary>
	public void UndoMove() {
		if (history.Count == 0)
			return;
		undoing = true;
		undoTimer = 0;
		cameraHandler.rewind.enabled = true;
		UndoStep();
	}

	public void StopUndoMove() {
		undoing = false;
		cameraHandler.rewind.enabled = false;
	}

	void UndoStep() {
		var move = history[history.Count - 1];
		history.RemoveAt(history.Count - 1);
		var world = SharedData.worldManager;
		foreach (var id in move.blocks) {
			var block = world.level.blocks[id];
			world.MoveBlock(block, block.position - MainPlayer.GridStep(move.dir));
		}
		SharedData.player.WarpTo(move.pos);
		SharedData.analytics[AnalyticsData.UseUndo]++;
	}

	/// <summary>
	/// Walks the player to the level's exit, if it has one.
	/// </summary>
	public void AutoExit() {
		var exit = SharedData.worldManager.level.endPoint;
		if (exit != new Vector2(-1, -1))
			SharedData.inputs.MovePathfind(SharedData.origin.ToWorld(exit));
	}

	public void EventInput(InputEvent inputEvent, Vector2 cell) {
		lastInputEvent = inputEvent;
		lastInputCell = cell;
	}
}
