// Replacement for the DOTween tweening library (DG.Tweening): real tweens, sequences, ids, eases and Complete on
// the frame clock, ticked by a hidden behaviour it creates. Own code with only the members the game calls.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DG.Tweening {
	public enum Ease { Linear, OutQuad, InOutQuad, OutCirc }
	public enum RotateMode { Fast, LocalAxisAdd }
	public delegate void TweenCallback();
	public delegate void DOSetter<T>(T value);

	public class Tween {
		internal object id;
		internal Ease ease = Ease.OutQuad;
		internal float duration, elapsed;
		internal bool started, finished;
		/// <summary>Reads the start values, when the tween starts playing.</summary>
		internal Action onStart;
		/// <summary>Applies the eased progress, 0 to 1.</summary>
		internal Action<float> onUpdate;

		internal virtual void Goto(float time) {
			if (!started) {
				started = true;
				if (onStart != null) onStart();
			}
			float t = duration <= 0 ? 1 : Mathf.Clamp01(time / duration);
			if (onUpdate != null) onUpdate(DOTween.Evaluate(ease, t));
			finished = t >= 1;
		}
	}

	public class Tweener : Tween { }

	public class Sequence : Tween {
		readonly List<KeyValuePair<float, Tween>> items = new List<KeyValuePair<float, Tween>>();
		float lastStart;

		public Sequence() { ease = Ease.Linear; }

		void Insert(float at, Tween t) {
			DOTween.tweens.Remove(t);
			items.Add(new KeyValuePair<float, Tween>(at, t));
			duration = Math.Max(duration, at + t.duration);
		}

		public Sequence Append(Tween t) { lastStart = duration; Insert(lastStart, t); return this; }
		public Sequence Join(Tween t) { Insert(lastStart, t); return this; }
		public Sequence AppendInterval(float interval) { duration += interval; return this; }
		public Sequence AppendCallback(TweenCallback callback) {
			Insert(duration, new Tween { onStart = () => { if (!DOTween.skipCallbacks) callback(); } });
			return this;
		}

		internal override void Goto(float time) {
			float t = duration <= 0 ? 1 : Mathf.Clamp01(time / duration);
			float at = duration * DOTween.Evaluate(ease, t);
			foreach (var item in items)
				if (!item.Value.finished && at >= item.Key) item.Value.Goto(at - item.Key);
			finished = t >= 1;
		}
	}

	public static class DOTween {
		internal static readonly List<Tween> tweens = new List<Tween>();
		internal static bool skipCallbacks;
		static DOTweenComponent component;

		internal static T Add<T>(T t) where T : Tween {
			if (component == null) component = new GameObject("[DOTween]").AddComponent<DOTweenComponent>();
			tweens.Add(t);
			return t;
		}

		public static Sequence Sequence() { return Add(new Sequence()); }

		public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration) {
			return Add(new Tweener { duration = duration, onUpdate = e => setter(startValue + (endValue - startValue) * e) });
		}

		/// <summary>Jumps every playing tween with this id to its end.</summary>
		public static void Complete(object id, bool withCallbacks = false) {
			// Only the id set by SetId is matched. DOTween also matches a tween's target, which
			// its transform shortcuts set to the transform, so completing by a transform reaches
			// those tweens there but none here.
			var done = tweens.Where(t => Equals(t.id, id)).ToList();
			skipCallbacks = !withCallbacks;
			foreach (var t in done) {
				tweens.Remove(t);
				t.Goto(t.duration);
			}
			skipCallbacks = false;
		}

		internal static void Tick(float deltaTime) {
			foreach (var t in tweens.ToList()) {
				if (!tweens.Contains(t)) continue;
				t.elapsed += deltaTime;
				if (t.elapsed >= t.duration) tweens.Remove(t);
				t.Goto(t.elapsed);
			}
		}

		internal static void Reset(DOTweenComponent owner) {
			if (component != owner) return;
			tweens.Clear();
			component = null;
		}

		internal static float Evaluate(Ease ease, float t) {
			switch (ease) {
				case Ease.OutQuad: return -t * (t - 2);
				case Ease.InOutQuad: return t < 0.5f ? 2 * t * t : -1 + (4 - 2 * t) * t;
				case Ease.OutCirc: return Mathf.Sqrt(1 - (t - 1) * (t - 1));
				default: return t;
			}
		}
	}

	/// <summary>The hidden behaviour that ticks the tweens every frame.</summary>
	public class DOTweenComponent : MonoBehaviour {
		void Update() { DOTween.Tick(Time.deltaTime); }
		void OnDestroy() { DOTween.Reset(this); }
	}

	public static class TweenSettingsExtensions {
		public static T SetId<T>(this T t, object id) where T : Tween { t.id = id; return t; }
		public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
	}

	public static class ShortcutExtensions {
		static Tweener Vector(float duration, Func<Vector3> get, Action<Vector3> set, Func<Vector3, Vector3> end) {
			Vector3 from = Vector3.zero, to = Vector3.zero;
			return DOTween.Add(new Tweener {
				duration = duration,
				onStart = () => { from = get(); to = end(from); },
				onUpdate = e => set(Vector3.LerpUnclamped(from, to, e))
			});
		}

		public static Tweener DOLocalMove(this Transform t, Vector3 to, float duration) {
			return Vector(duration, () => t.localPosition, v => t.localPosition = v, s => to);
		}

		public static Tweener DOLocalMoveY(this Transform t, float y, float duration) {
			return Vector(duration, () => t.localPosition, v => t.localPosition = new Vector3(t.localPosition.x, v.y, t.localPosition.z), s => new Vector3(s.x, y, s.z));
		}

		public static Tweener DOLocalMoveZ(this Transform t, float z, float duration) {
			return Vector(duration, () => t.localPosition, v => t.localPosition = new Vector3(t.localPosition.x, t.localPosition.y, v.z), s => new Vector3(s.x, s.y, z));
		}

		/// <summary>
		/// Each Euler angle is eased straight from its value at start to the target, with no
		/// wrapping. DOTween's Fast mode turns each axis the short way round, so going from 350 to
		/// 10 turns 20 degrees there and 340 here.
		/// </summary>
		public static Tweener DOLocalRotate(this Transform t, Vector3 to, float duration, RotateMode mode = RotateMode.Fast) {
			return Vector(duration, () => t.localRotation.eulerAngles, v => t.localRotation = Quaternion.Euler(v), s => mode == RotateMode.LocalAxisAdd ? s + to : to);
		}

		public static Tweener DORotate(this Transform t, Vector3 to, float duration) {
			return Vector(duration, () => t.rotation.eulerAngles, v => t.rotation = Quaternion.Euler(v), s => to);
		}
	}
}
