/*
 * Turns EasyTouch gestures into player movement. Handlers are attached on enable except on tvOS. A
 * swipe sends repeated direction moves and checks the tile ahead so the player can turn or push
 * instead of walking into an obstacle. A long tap on a large screen starts a drag that pathfinds
 * toward the finger under a dragView marker. A simple tap pathfinds to the tapped floor point or
 * greets the player's own tile. The fields drag, cancelTap, prevDir, directionsSent,
 * blockedDirection and pushMode carry state between the handlers of one gesture, and On_SwipeEnd
 * with clearDrag resets it.
 */
using UnityEngine;
using Ixmefen.Utils;
using Ixmefen.Inputs;
using System.Collections.Generic;
using DarkTonic.MasterAudio;

public class TouchController : MonoBehaviour {

	InputsController inputs;

	public int CountSwipe;

	public GameObject dragView;

	public bool isDragValid;

	Vector2 currentCoordsDrag = Vector2.zero;
	private Directions blockedDirection = Directions.NONE;

	float dragProximity = 0.8f;

	Vector2 currentCoords;

	private bool drag = false;
	private bool lockDir = false;
	private bool pushMode = false;

	/// <summary>
	/// The tile where the drag last asked for a path. It is never reset when a drag starts.
	/// </summary>
	Vector2 tmpCoordsStart = new Vector2();
	public float dist = 0f;

	public Directions prevDir;
	public Directions lastDir;

	public bool cancelTap = false;

	public GameObject markeurGroup;
	public GameObject markeur;

	public bool lockClearOn = false;
	public float lockClearTime;

	/// <summary>
	/// Counts the moves sent in the current swipe direction. On_Swipe caps it at 10 and resets it
	/// when the direction changes.
	/// </summary>
	public int directionsSent = 0;

	public Vector2 prevDistPos = Vector2.zero;
	public List<Vector2> dragPosList = new List<Vector2>();

	public Vector2 lastTouchPosition = new Vector2();

	void Start() {
		inputs = GetComponent<InputsController>();
		Tools.Enabled(dragView, false);
	}

	void OnEnable() {
		if (Tools.IsTvOS)
			return;
		EasyTouch.On_LongTapStart += On_LongTapStart;
		EasyTouch.On_LongTapEnd += On_LongTapEnd;
		EasyTouch.On_SimpleTap += On_SimpleTap;
		EasyTouch.On_SwipeStart += On_SwipeStart;
		EasyTouch.On_Swipe += On_Swipe;
		EasyTouch.On_SwipeEnd += On_SwipeEnd;
		EasyTouch.On_TouchUp += On_CancelTap;
		// Drag is allowed only when Tools.GetDeviceDiagonal reports more than 6. The value is
		// recomputed on every enable.
		isDragValid = (Tools.GetDeviceDiagonal() > 6f);
	}

	void OnDisable() {
		UnsubscribeEvent();
	}

	void OnDestroy() {
		UnsubscribeEvent();
	}

	void UnsubscribeEvent() {
		// This skips tvOS the same way OnEnable does, so attaching and removing stay paired.
		if (Tools.IsTvOS)
			return;

		EasyTouch.On_LongTapStart -= On_LongTapStart;
		EasyTouch.On_LongTapEnd -= On_LongTapEnd;
		EasyTouch.On_SimpleTap -= On_SimpleTap;
		EasyTouch.On_SwipeStart -= On_SwipeStart;
		EasyTouch.On_Swipe -= On_Swipe;
		EasyTouch.On_SwipeEnd -= On_SwipeEnd;
		EasyTouch.On_TouchUp -= On_CancelTap;
	}

	void SetInputTypeSource() {
		// With no active touch, the gesture is reported as mouse input. Every call also registers
		// a new input event.
		if (Input.touchCount > 0)
			inputs.ChangeInputType(InputType.Touch);
		else
			inputs.ChangeInputType(InputType.Mouse);

		if (!SharedData.hasTouch) {
			SharedData.hasTouch = true;
		}

		inputs.NewInputEvent ();
	}

	public void CancelRewind() {
		inputs.gameplay.StopUndoMove();
		SetInputTypeSource();
		inputs.NewInputEvent ();
	}

	void On_SwipeStart(Gesture gesture) {

		// Multi-finger swipes are ignored.
		if (gesture.touchCount > 1)
			return;
		if (inputs.LockControls(false))
			return;

		inputs.AllowActivationOnMobileDevice(false);

		SetInputTypeSource();

		lastTouchPosition = gesture.startPosition;

		// Every swipe starts in push mode. On_Swipe clears it when the direction changes after
		// moves were sent, or when more than one move goes toward an unblocked direction.
		pushMode = true;
		directionsSent = 0;
		lockClearOn = false;
	}

	bool DetectDrag(Gesture gesture) {
		var worldPos = inputs.FloorPos(gesture.position);

		Vector2 tilePos = SharedData.origin.ToCoordinate(worldPos);

		// Dragging cannot start on a wall tile. In that case the marker is hidden and the false
		// result lets On_LongTapStart fall back to a swipe.
		bool onWall = SharedData.worldManager.isWall((int)tilePos.x, (int)tilePos.y);

		if (!onWall) {
			prevDistPos = tmpCoordsStart;
			dragPosList = new List<Vector2>();
			Tools.Enabled(dragView, true);
			dragView.transform.localPosition = SharedData.origin.ToWorld(tilePos.x, tilePos.y);
			SharedData.inputs.MovePathfind(worldPos, false);

			drag = true;
		} else {
			Tools.Enabled(dragView, false);
			drag = false;
		}
		return drag;
	}

	void On_Swipe(Gesture gesture) {
		if (!SharedData.isEnabled)
			return;
		//Locked after game tutorial
		if (inputs.LockControls(false))
			return;

		// Set for the rest of the gesture so that a tap or long tap arriving during it is ignored.
		// On_SwipeEnd clears it.
		cancelTap = true;

		var worldPos = inputs.FloorPos(gesture.position);

		Vector2 tilePos = SharedData.origin.ToCoordinate(worldPos);

		if (drag) {
			// This is a squared distance in tiles, and an adjacent tile gives 1. Example: moving
			// from (2, 3) to (3, 3) gives 1, which is above 0.5, so a new path is requested.
			dist = Vector2.SqrMagnitude((tilePos - tmpCoordsStart));

			if (dist > .5f) {
				SharedData.inputs.MovePathfind(worldPos, false);
				tmpCoordsStart = tilePos;
			}

			dragView.transform.position = Vector3.Lerp(dragView.transform.position, SharedData.origin.ToWorld(tilePos), Time.deltaTime * 5f);
		} else {

			var dir = easyTouchDir(gesture.swipe);

			//if nothing is moved, keep sending the same direction request
			var distance = lastTouchPosition - gesture.position;

			// A finger that has moved less than 0.5 cm counts as held still. lastTouchPosition is
			// updated only on larger moves, so slow drift adds up until it passes the limit.
			if (Tools.GetCentimetersFromPixels(distance.magnitude) < 0.5f) {

				// An idle player resets the counter, and holding toward the blocked direction
				// switches push mode back on. Otherwise the previous direction is repeated.
				if (SharedData.player.innactiveTimer > 0.25f) {
					directionsSent = 0;
					if (blockedDirection == dir) {
						//activate pushmode
						pushMode = true;
					}
					return;
				} else
					dir = prevDir;

			} else {
				lastTouchPosition = gesture.position;
			}


			if (dir == Directions.NONE)
				return;

			// Turning stops the queued move and restarts the count. Push mode is dropped only if
			// moves were already sent in the old direction.
			if (prevDir != dir) {
				inputs.StopMove ();
				if (directionsSent != 0) {
					pushMode = false;
				}
				directionsSent = 0;
			}

			if (directionsSent < 10) {
				prevDir = dir;
				inputs.Move(dir);
				directionsSent++;
			}


			if (directionsSent > 1 && blockedDirection != dir) {
				pushMode = false;
			}

			//check collider on next direction
			if (inputs.directions.Count != 0) {
				var next = inputs.GetDirectionVector(inputs.directions.Peek());
			
				var block = SharedData.worldManager.getNonWalkableTile((int)(SharedData.player.position.x + next.x), (int)(SharedData.player.position.y - next.y));

				if (block != null) {
					blockedDirection = dir;
					// Outside push mode, the queued move is cancelled and the count is rolled
					// back. The player turns toward the obstacle instead, through faceDirection
					// while moving or through MoveCommand(dir, false) while standing.
					if (!pushMode ) {
						inputs.StopMove();
						directionsSent--;
						if (SharedData.player.isMoving)
							SharedData.player.faceDirection = dir;
						else {
							SharedData.player.MoveCommand(dir, false);
							SharedData.player.faceDirection = Directions.NONE;
						}
					}
				} else {
					blockedDirection = Directions.NONE;
					SharedData.player.faceDirection = Directions.NONE;
				}
			}
			currentCoords = tilePos;
		}
	}

	/// <summary>
	/// Each diagonal joins one cardinal direction: DownRight becomes Down, UpLeft becomes Up,
	/// DownLeft becomes Left and UpRight becomes Right.
	/// </summary>
	Directions easyTouchDir(EasyTouch.SwipeDirection tmpDir) {
		switch (tmpDir) {
			case EasyTouch.SwipeDirection.Down:
			case EasyTouch.SwipeDirection.DownRight:
				return Directions.DOWN;
			case EasyTouch.SwipeDirection.Up:
			case EasyTouch.SwipeDirection.UpLeft:
				return Directions.UP;
			case EasyTouch.SwipeDirection.Left:
			case EasyTouch.SwipeDirection.DownLeft:
				return Directions.LEFT;
			case EasyTouch.SwipeDirection.Right:
			case EasyTouch.SwipeDirection.UpRight:
				return Directions.RIGHT;

			default:
				return Directions.NONE;
		}
	}

	void On_CancelTap(Gesture gesture) {
		Tools.Enabled(dragView, false);
	}

	void On_SwipeEnd(Gesture gesture) {
		cancelTap = false;
		//Locked after game tutorial
		inputs.LockControls();

		SetInputTypeSource();

		lastDir = prevDir;
		lockDir = false;
		prevDir = Directions.NONE;

		prevDistPos = Vector2.zero;

		blockedDirection = Directions.NONE;

		inputs.StopMove();

		SharedData.gameplay.EventInput(InputEvent.Swipe, SharedData.player.position);

		if (drag) {
			var worldPos = inputs.FloorPos(gesture.position);

			Vector2 tilePos = SharedData.origin.ToCoordinate(worldPos);

			dist = Vector2.Distance(tilePos, tmpCoordsStart);

			// Recorded drag points are replayed as single-step moves between consecutive points,
			// with the y difference negated. Otherwise one step is taken in the swipe direction
			// when the next tile is empty, walkable, or holds a block that can move that way.
			if (dragPosList.Count > 1) {
				Vector2 firstPos = tmpCoordsStart;
				foreach (var p in dragPosList) {
					var delta = p - firstPos;
					inputs.Move(inputs.GetDirection(delta.x, - delta.y));
					firstPos = p;
				}
			} else {
				var dir = easyTouchDir(gesture.swipe);

				var nextTile = tilePos + MainPlayer.GridStep(dir);

				var block = SharedData.worldManager.getTile(nextTile);
				if (block == null || block.walkable) {
					//movimento normal
					inputs.StopMove();
					inputs.Move(dir);
				} else if (block.CanMove(dir)) {
					inputs.StopMove();
					if (dir != Directions.NONE) {
						inputs.Move(dir);
					}
				}
			}
		}
		// The drag is cleared before the isEnabled check, so disabling gameplay cannot leave the
		// marker showing.
		clearDrag();

		if (!SharedData.isEnabled)
			return;

		inputs.StopPathfind();
		CountSwipe++;
	}

	void clearDrag() {
		dragPosList = new List<Vector2>();
		Tools.RemoveChildren(markeurGroup);

		Tools.Enabled(dragView, false);
		drag = false;
	}

	void On_LongTapStart(Gesture gesture) {

		if (gesture.touchCount > 1)
			return;
		if (cancelTap)
			return;

		// A long tap starts a drag only on large screens and off walls. Otherwise it is handled as
		// the start of a swipe.
		if (!isDragValid || !DetectDrag(gesture)) {
			On_SwipeStart(gesture);
		}
	}

	void On_LongTapEnd(Gesture gesture) {
		clearDrag();
	}

	void On_SimpleTap(Gesture gesture) {
		//single tap to move one block
		//cancel if used 2 fingers
		if (gesture.touchCount > 1)
			return;

		if (cancelTap)
			return;

		SetInputTypeSource();

		if (inputs.LockControls())
			return;

		inputs.AllowActivationOnMobileDevice(false);

		var worldPos = inputs.FloorPos(gesture.position);

		Vector2 tilePos = SharedData.origin.ToCoordinate(worldPos);

		SharedData.gameplay.EventInput(InputEvent.Tap, tilePos);

		// Tapping the player's own tile plays the tap reaction before the drag and isEnabled
		// checks.
		if (tilePos == SharedData.player.position) {
			SharedData.player.Tap(true);
			return;
		}

		if (drag)
			return;

		if (!SharedData.isEnabled)
			return;

		// A tap move resets the swipe count, plays the tap sound and pathfinds to the floor point
		// under the finger.
		CountSwipe = 0;
		var tmptouchPos = inputs.ReturnBlocks(gesture.position);
		if (tmptouchPos == Vector3.zero)
			tmptouchPos = inputs.FloorPos(gesture.position);

		MasterAudio.PlaySoundAndForget("TapTap");
		inputs.MovePathfind(worldPos);
	}

}
