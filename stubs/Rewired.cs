// Plain stand-in for the Rewired input system (Rewired, Rewired.Integration.UnityUI): player 0 and its
// controllers, whose action values the host sets; each frame it keeps this and the last frame's value of every
// action and raises InputSourceUpdateEvent. Not Rewired; only the members the game calls.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Rewired {
	public enum ControllerType { Keyboard, Mouse, Joystick, Custom }

	public class Controller {
		public string name;
		public ControllerType type;
		public string tag;

		/// <summary>The host moves an action on this controller; it holds until set again.</summary>
		public void SetAction(string action, float value) {
			ReInput.player.next[action] = value;
			if (value != 0) ReInput.controllers.last = this;
		}
	}

	public class CustomController : Controller {
		/// <summary>Button 0 is Submit.</summary>
		public void SetButtonValue(int index, bool value) {
			if (index == 0) SetAction("Submit", value ? 1 : 0);
		}
	}

	public class Player {
		internal readonly Dictionary<string, float> next = new Dictionary<string, float>();
		Dictionary<string, float> now = new Dictionary<string, float>(), prev = new Dictionary<string, float>();
		public readonly PlayerControllers controllers = new PlayerControllers();

		internal void Advance() {
			prev = now;
			now = new Dictionary<string, float>(next);
		}

		static float Value(Dictionary<string, float> values, string action) { float v; return values.TryGetValue(action, out v) ? v : 0; }
		IEnumerable<string> Actions { get { return now.Keys.Union(prev.Keys); } }

		public float GetAxis(string action) { return Value(now, action); }
		public float GetAxisRawPrev(string action) { return Value(prev, action); }
		public bool GetButtonDown(string action) { return Value(now, action) > 0 && Value(prev, action) <= 0; }
		public bool GetButtonUp(string action) { return Value(now, action) <= 0 && Value(prev, action) > 0; }
		public bool GetAnyButtonDown() { return Actions.Any(GetButtonDown); }
		public bool GetAnyButtonUp() { return Actions.Any(GetButtonUp); }
		public bool GetAnyNegativeButton() { return Actions.Any(a => Value(now, a) < 0); }
		public bool GetAnyNegativeButtonDown() { return Actions.Any(a => Value(now, a) < 0 && Value(prev, a) >= 0); }
		public bool GetAnyNegativeButtonUp() { return Actions.Any(a => Value(now, a) >= 0 && Value(prev, a) < 0); }
	}

	public class PlayerControllers {
		public readonly List<Controller> all = new List<Controller>();
		public readonly ControllerMaps maps = new ControllerMaps();
		public Controller GetControllerWithTag(ControllerType type, string tag) { return all.FirstOrDefault(c => c.type == type && c.tag == tag); }
	}

	public class ControllerMaps {
		/// <summary>The map categories that are on.</summary>
		public readonly HashSet<string> enabled = new HashSet<string> { "Default" };
		/// <summary>
		/// Only the set of names changes here. Values set through SetAction reach the player
		/// whichever categories are on, whereas Rewired takes no input from maps in a disabled
		/// category.
		/// </summary>
		public void SetMapsEnabled(bool state, string category) {
			if (state) enabled.Add(category);
			else enabled.Remove(category);
		}
	}

	public class Controllers {
		internal Controller last;
		public readonly Controller Keyboard = new Controller { name = "Keyboard", type = ControllerType.Keyboard };
		public readonly Controller Mouse = new Controller { name = "Mouse", type = ControllerType.Mouse };
		public readonly Controller Joystick = new Controller { name = "Gamepad", type = ControllerType.Joystick };
		public Controller GetLastActiveController() { return last; }
	}

	public class Players {
		/// <summary>
		/// Any id gives the same single player here; Rewired keeps a separate player for each id.
		/// </summary>
		public Player GetPlayer(int id) { return ReInput.player; }
	}

	public static class ReInput {
		internal static readonly Player player = new Player();
		public static readonly Players players = new Players();
		public static readonly Controllers controllers = new Controllers();
		public static event Action InputSourceUpdateEvent;

		static ReInput() {
			player.controllers.all.AddRange(new[] { controllers.Keyboard, controllers.Mouse, controllers.Joystick,
				new CustomController { name = "Remote", type = ControllerType.Custom, tag = "RemoteController" } });
			Engine.beforeUpdate += () => {
				player.Advance();
				if (InputSourceUpdateEvent != null) InputSourceUpdateEvent();
			};
		}
	}
}

namespace Rewired.Integration.UnityUI {
	/// <summary>
	/// The two options are only stored, and nothing here moves the UI selection or submits.
	/// Rewired's module drives the event system's navigation from the player's actions.
	/// </summary>
	public class RewiredStandaloneInputModule : MonoBehaviour {
		public bool MoveOneElementPerAxisPress;
		public bool allowActivationOnMobileDevice;
	}
}
