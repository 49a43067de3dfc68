// Plain stand-in for the Unity engine (UnityEngine): game objects, components, transforms, a perspective camera,
// screen, time, input, application and prefs, and the frame loop (Engine.Step). Not Unity; it draws nothing and
// holds only the members the game calls, so its scripts can run under a host program.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		/// <summary>
		/// Everything happens at once here, and a component passed in is left as it is. Unity
		/// delays destruction to the end of the frame and removes a given component from its
		/// object.
		/// </summary>
		public static void Destroy(Object obj) {
			var go = obj as GameObject;
			if (go == null) return;
			foreach (var child in go.transform.children.ToList()) Destroy(child.gameObject);
			go.SetActive(false);
			foreach (var b in go.components.OfType<MonoBehaviour>()) { b.Call("OnDestroy"); Engine.behaviours.Remove(b); }
			go.transform.SetParent(null);
		}
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; }
		public bool activeSelf { get; private set; } = true;
		public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public GameObject(string name = "GameObject") {
			this.name = name;
			transform = new Transform();
			Attach(transform);
		}

		void Attach(Component c) {
			c.gameObject = this;
			components.Add(c);
		}

		public T AddComponent<T>() where T : Component, new() {
			var c = new T();
			Attach(c);
			var b = c as MonoBehaviour;
			if (b != null) {
				Engine.behaviours.Add(b);
				if (activeInHierarchy) b.Activate();
			}
			return c;
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

		public void SetActive(bool value) {
			if (value == activeSelf) return;
			var before = Tree().Where(b => b.isActiveAndEnabled).ToList();
			activeSelf = value;
			if (value) foreach (var b in Tree()) { if (b.gameObject.activeInHierarchy) b.Activate(); }
			else foreach (var b in before) b.Call("OnDisable");
		}

		IEnumerable<MonoBehaviour> Tree() {
			return components.OfType<MonoBehaviour>().ToList().Concat(transform.children.ToList().SelectMany(t => t.gameObject.Tree()));
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class Transform : Component {
		internal readonly List<Transform> children = new List<Transform>();
		public Transform parent { get; private set; }
		public Vector3 localPosition;
		public Quaternion localRotation;
		public int childCount { get { return children.Count; } }
		public Transform GetChild(int i) { return children[i]; }

		/// <summary>
		/// Local position and rotation are kept, so the world position follows the new parent;
		/// Unity's one-argument SetParent keeps the world position and changes the local one.
		/// </summary>
		public void SetParent(Transform p) {
			if (parent != null) parent.children.Remove(this);
			parent = p;
			if (p != null) p.children.Add(this);
		}

		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + parent.rotation * localPosition; }
			set { localPosition = parent == null ? value : parent.rotation.InverseRotate(value - parent.position); }
		}

		public Quaternion rotation {
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set { localRotation = parent == null ? value : Quaternion.Euler(value.eulerAngles - parent.rotation.eulerAngles); }
		}
	}

	public class Behaviour : Component {
		bool isEnabled = true;
		public bool isActiveAndEnabled { get { return isEnabled && gameObject.activeInHierarchy; } }
		public bool enabled {
			get { return isEnabled; }
			set {
				if (value == isEnabled) return;
				isEnabled = value;
				var b = this as MonoBehaviour;
				if (b != null && gameObject.activeInHierarchy) {
					if (value) b.Activate();
					else b.Call("OnDisable");
				}
			}
		}
	}

	public class Coroutine {
		internal IEnumerator routine;
		internal MonoBehaviour owner;
		internal float resumeAt;
	}

	public class WaitForSeconds {
		public readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;

		internal void Call(string method) {
			var m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m != null) m.Invoke(this, null);
		}

		internal void Activate() {
			if (!awoken) { awoken = true; Call("Awake"); }
			if (isActiveAndEnabled) Call("OnEnable");
		}

		public Coroutine StartCoroutine(IEnumerator routine) {
			var c = new Coroutine { routine = routine, owner = this };
			Engine.Resume(c);
			return c;
		}
	}

	/// <summary>The frame loop of the stand-in: Step advances one frame, the only thing that drives the scripts.</summary>
	public static class Engine {
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		/// <summary>Input systems hook in here; it runs at the start of every frame, before any Update.</summary>
		public static event Action beforeUpdate;

		internal static void Resume(Coroutine c) {
			coroutines.Remove(c);
			if (!c.routine.MoveNext()) return;
			// Any other yielded value, a nested coroutine included, resumes on the next frame;
			// Unity waits for a yielded coroutine to finish first.
			var wait = c.routine.Current as WaitForSeconds;
			c.resumeAt = Time.time + (wait != null ? wait.seconds : 0);
			coroutines.Add(c);
		}

		public static void Step(float seconds) {
			Time.deltaTime = seconds;
			Time.time += seconds;
			Time.frameCount++;
			if (beforeUpdate != null) beforeUpdate();
			var live = behaviours.Where(b => b.isActiveAndEnabled).ToList();
			foreach (var b in live.Where(b => !b.started)) { b.started = true; b.Call("Start"); }
			foreach (var b in live) if (b.isActiveAndEnabled) b.Call("Update");
			foreach (var c in coroutines.ToList())
				if (!c.owner.gameObject.activeInHierarchy) coroutines.Remove(c);
				else if (Time.time >= c.resumeAt - 1e-4f) Resume(c);
			Input.keysDown.Clear();
		}

		/// <summary>Unloads the scene: every object is destroyed and the clock starts again.</summary>
		public static void Clear() {
			var roots = behaviours.Select(b => { var t = b.transform; while (t.parent != null) t = t.parent; return t.gameObject; });
			foreach (var root in roots.Distinct().ToList()) Object.Destroy(root);
			behaviours.Clear();
			coroutines.Clear();
			Camera.cameras.Clear();
			Time.time = 0;
			Time.frameCount = 0;
		}
	}

	public static class Time {
		public static float deltaTime, time;
		public static int frameCount;
	}

	public class Camera : MonoBehaviour {
		internal static readonly List<Camera> cameras = new List<Camera>();
		public float fieldOfView = 60f, nearClipPlane = 0.3f, farClipPlane = 1000f;
		public Color backgroundColor;
		/// <summary>
		/// This is the first live camera, whatever its tag; Unity gives the first enabled camera
		/// tagged MainCamera, or null when none has that tag.
		/// </summary>
		public static Camera main { get { return cameras.FirstOrDefault(c => c.isActiveAndEnabled); } }
		void Awake() { cameras.Add(this); }

		float Scale { get { return Screen.height * 0.5f / Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad); } }

		public Vector3 WorldToScreenPoint(Vector3 p) {
			var local = transform.rotation.InverseRotate(p - transform.position);
			return new Vector3(Screen.width * 0.5f + local.x / local.z * Scale, Screen.height * 0.5f + local.y / local.z * Scale, local.z);
		}

		public Ray ScreenPointToRay(Vector3 p) {
			var local = new Vector3((p.x - Screen.width * 0.5f) / Scale, (p.y - Screen.height * 0.5f) / Scale, 1);
			return new Ray(transform.position, transform.rotation * local);
		}
	}

	/// <summary>Keeps the triggers and bools set on it, in order, for the host to read.</summary>
	public class Animator : MonoBehaviour {
		public readonly List<string> triggers = new List<string>();
		public readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public void SetTrigger(string name) { triggers.Add(name); }
		public void SetBool(string name, bool value) { bools[name] = value; }
	}

	public static class Screen {
		public static int width = 1920, height = 1080;
		public static float dpi = 96;
		/// <summary>The modes of the stand-in display.</summary>
		public static Resolution[] resolutions = {
			new Resolution { width = 800, height = 600 }, new Resolution { width = 1024, height = 576 },
			new Resolution { width = 1280, height = 720 }, new Resolution { width = 1280, height = 1024 },
			new Resolution { width = 1366, height = 768 }, new Resolution { width = 1920, height = 1080 }
		};
		/// <summary>
		/// The change takes effect at once and the fullscreen flag is ignored; Unity applies a
		/// resolution change when the current frame ends.
		/// </summary>
		public static void SetResolution(int w, int h, bool fullscreen) { width = w; height = h; }
	}

	public static class QualitySettings {
		public static float shadowDistance = 150f;
	}

	public enum KeyCode { Backspace, KeypadEnter, JoystickButton0, Joystick1Button0 }

	public static class Input {
		public static int touchCount;
		public static bool touchSupported;
		/// <summary>Keys the host pressed for this frame; cleared at its end.</summary>
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
		public static bool GetKeyDown(KeyCode key) { return keysDown.Contains(key); }
	}

	public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer, tvOS }

	public static class Application {
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static readonly List<string> openedURLs = new List<string>();
		public static bool quitRequested;
		public static void OpenURL(string url) { openedURLs.Add(url); Debug.Log("open url: " + url); }
		/// <summary>
		/// Quit only sets the flag and logs, so the frame loop keeps running until the host stops;
		/// Unity's player quits.
		/// </summary>
		public static void Quit() { quitRequested = true; Debug.Log("quit"); }
	}

	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.WriteLine("error: " + message); }
	}

	public static class Handheld {
		public static void Vibrate() { Debug.Log("vibrate"); }
	}

	/// <summary>Editor drawing; the stand-in draws nothing.</summary>
	public static class Gizmos {
		public static Color color;
		public static void DrawCube(Vector3 center, Vector3 size) { }
		public static void DrawLine(Vector3 from, Vector3 to) { }
	}

	/// <summary>Kept in memory for the run.</summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue = 0) { int v; return ints.TryGetValue(key, out v) ? v : defaultValue; }
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static void DeleteAll() { ints.Clear(); }
	}
}
