// Replacement for the EasyTouch gesture library (global namespace): the host feeds one finger's down, move and
// up at screen points; it recognises swipes, long taps and simple taps and raises EasyTouch's static events.
// Own code with only the members the game calls; a hidden behaviour times the long tap on the frame clock.
using UnityEngine;

public class Gesture {
	public int touchCount;
	public Vector2 startPosition, position;
	public EasyTouch.SwipeDirection swipe;
}

public class EasyTouch : MonoBehaviour {
	public enum SwipeDirection { None, Left, Right, Up, Down, UpLeft, UpRight, DownLeft, DownRight }
	public delegate void GestureHandler(Gesture gesture);
	public static event GestureHandler On_LongTapStart, On_LongTapEnd, On_SimpleTap, On_SwipeStart, On_Swipe, On_SwipeEnd, On_TouchUp;

	/// <summary>How far, in pixels, a finger moves before it swipes; how long, in seconds, it rests for a long tap.</summary>
	public const float swipeThreshold = 10f, longTapTime = 0.5f;
	static EasyTouch timer;
	static bool down, swiping, longTap;
	static float downTime;
	static Vector2 start, current;

	static Gesture Current() {
		var g = new Gesture { touchCount = Input.touchCount, startPosition = start, position = current, swipe = SwipeDirection.None };
		var d = current - start;
		if (d.magnitude > 0) {
			var angle = System.Math.Atan2(d.y, d.x) * 180 / System.Math.PI;
			int sector = (int)System.Math.Round(angle / 45) & 7;
			g.swipe = new[] { SwipeDirection.Right, SwipeDirection.UpRight, SwipeDirection.Up, SwipeDirection.UpLeft,
				SwipeDirection.Left, SwipeDirection.DownLeft, SwipeDirection.Down, SwipeDirection.DownRight }[sector];
		}
		return g;
	}

	static void Raise(GestureHandler handler) {
		if (handler != null) handler(Current());
	}

	public static void FingerDown(Vector2 point) {
		if (timer == null) timer = new GameObject("[EasyTouch]").AddComponent<EasyTouch>();
		Input.touchCount = 1;
		down = true;
		swiping = longTap = false;
		downTime = Time.time;
		start = current = point;
	}

	public static void FingerMove(Vector2 point) {
		if (!down) return;
		current = point;
		if (swiping) Raise(On_Swipe);
		else if ((current - start).magnitude > swipeThreshold) {
			swiping = true;
			Raise(On_SwipeStart);
		}
	}

	public static void FingerUp(Vector2 point) {
		if (!down) return;
		current = point;
		if (swiping) Raise(On_SwipeEnd);
		else if (longTap) Raise(On_LongTapEnd);
		else Raise(On_SimpleTap);
		Raise(On_TouchUp);
		down = false;
		Input.touchCount = 0;
	}

	void Update() {
		if (down && !swiping && !longTap && Time.time - downTime >= longTapTime - 1e-4f) {
			longTap = true;
			Raise(On_LongTapStart);
		}
	}

	void OnDestroy() {
		if (timer == this) timer = null;
		down = false;
	}
}
