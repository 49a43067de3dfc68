using System;
using System.Collections.Generic;
using Ixmefen.Utils;
using Rewired;
using Rewired.Integration.UnityUI;
using UnityEngine;

namespace Ixmefen.Inputs {
	/// <summary>
	/// Shared by KeyController and TouchController on the same object: queues steps for the
	/// player, finds paths, picks floor cells and blocks through the camera, and tracks the input
	/// type and lock.
	/// </summary>
	public class InputsController : MonoBehaviour {

		public Player rewiredInput;
		public RewiredStandaloneInputModule inputModule;
		public Gameplay gameplay;
		public InputsMode inputsMode;
		public Action onKeyCancelPressed;
		public bool bypassCancelKey;
		public bool axisNeutral = true;
		public InputType lastInputType;
		public float lastInputTime;

		/// <summary>
		/// Steps asked for directly, walked before those of a path.
		/// </summary>
		public Queue<Directions> directions = new Queue<Directions>();
		Queue<Directions> path = new Queue<Directions>();

		void Awake() {
			SharedData.inputs = this;
			rewiredInput = ReInput.players.GetPlayer(0);
		}

		/// <summary>
		/// Hands the next step to the player once it stands still.
		/// </summary>
		void Update() {
			if (SharedData.player.isMoving)
				return;
			if (directions.Count > 0)
				SharedData.player.MoveCommand(directions.Dequeue());
			else if (path.Count > 0)
				SharedData.player.MoveCommand(path.Dequeue());
		}

		public void Move(Directions dir) {
			if (dir <= Directions.UP)
				directions.Enqueue(dir);
		}

		public void StopMove() {
			directions.Clear();
			path.Clear();
		}

		/// <summary>
		/// The stronger axis as a direction; NONE when both are zero.
		/// </summary>
		public Directions GetDirection(float x, float y) {
			if (x == 0 && y == 0)
				return Directions.NONE;
			if (Mathf.Abs(x) >= Mathf.Abs(y))
				return x > 0 ? Directions.RIGHT : Directions.LEFT;
			return y > 0 ? Directions.UP : Directions.DOWN;
		}

		public Vector2 GetDirectionVector(Directions dir) {
			switch (dir) {
				case Directions.UP: return new Vector2(0, 1);
				case Directions.DOWN: return new Vector2(0, -1);
				case Directions.LEFT: return new Vector2(-1, 0);
				case Directions.RIGHT: return new Vector2(1, 0);
				default: return Vector2.zero;
			}
		}

		/// <summary>
		/// Where the camera ray through a screen point meets the ground plane.
		/// </summary>
		public Vector3 FloorPos(Vector2 screenPoint) {
			var ray = Camera.main.ScreenPointToRay(screenPoint);
			float enter;
			new Plane(Vector3.up, Vector3.zero).Raycast(ray, out enter);
			return ray.GetPoint(enter);
		}

		/// <summary>
		/// World position of the block under a screen point, or zero when there is none.
		/// </summary>
		public Vector3 ReturnBlocks(Vector2 screenPoint) {
			var cell = SharedData.origin.ToCoordinate(FloorPos(screenPoint));
			var block = SharedData.worldManager.getTile(cell);
			return block != null && block.isBlock ? SharedData.origin.ToWorld(cell) : Vector3.zero;
		}

		/// <summary>
		/// Walks the shortest walkable path from the player's cell to the target's cell, found
		/// breadth-first; an unreachable cell queues nothing. showMarker marks the target cell.
		/// </summary>
		public void MovePathfind(Vector3 target, bool showMarker = true) {
			StopMove();
			var start = SharedData.player.position;
			var goal = SharedData.origin.ToCoordinate(target);
			var from = new Dictionary<Vector2, Directions> { { start, Directions.NONE } };
			var frontier = new Queue<Vector2>();
			frontier.Enqueue(start);
			while (frontier.Count > 0 && !from.ContainsKey(goal)) {
				var cell = frontier.Dequeue();
				for (var dir = Directions.LEFT; dir <= Directions.UP; dir++) {
					var next = cell + MainPlayer.GridStep(dir);
					if (!from.ContainsKey(next) && SharedData.worldManager.IsWalkable(next)) {
						from[next] = dir;
						frontier.Enqueue(next);
					}
				}
			}
			if (!from.ContainsKey(goal))
				return;
			var steps = new List<Directions>();
			for (var cell = goal; cell != start; cell -= MainPlayer.GridStep(from[cell]))
				steps.Insert(0, from[cell]);
			foreach (var step in steps)
				path.Enqueue(step);
			if (showMarker) {
				var group = GetComponent<TouchController>().markeurGroup;
				Tools.RemoveChildren(group);
				var marker = new GameObject("Marker");
				marker.transform.SetParent(group.transform);
				marker.transform.position = SharedData.origin.ToWorld(goal);
			}
		}

		public void StopPathfind() {
			path.Clear();
		}

		/// <summary>
		/// True while the menu is open; with feedback, a locked call vibrates.
		/// </summary>
		public bool LockControls(bool feedback = true) {
			bool locked = inputsMode == InputsMode.Menu;
			if (locked && feedback)
				Vibrate(global::Vibrate.Small);
			return locked;
		}

		public void ChangeInputType(InputType type) {
			lastInputType = type;
		}

		public void AllowActivationOnMobileDevice(bool value) {
			inputModule.allowActivationOnMobileDevice = value;
		}

		public void NewInputEvent() {
			lastInputTime = Time.time;
		}

		public void Vibrate(Vibrate strength) {
			Handheld.Vibrate();
		}
	}
}
