// Plain stand-in for Unity's UI and event system (UnityEngine.UI, UnityEngine.EventSystems): texts, images,
// buttons and the current selection. Not Unity; only the members the game calls.
using UnityEngine.EventSystems;

namespace UnityEngine.UI {
	public class Selectable : MonoBehaviour {
		public void Select() { EventSystem.current.SetSelectedGameObject(gameObject); }
	}

	public class Button : Selectable { }

	public class Image : MonoBehaviour { }

	public class Text : MonoBehaviour {
		public string text;
	}
}

namespace UnityEngine.EventSystems {
	public class EventSystem : MonoBehaviour {
		public static EventSystem current;
		public GameObject currentSelectedGameObject { get; private set; }
		void OnEnable() { current = this; }
		public void SetSelectedGameObject(GameObject selected) { currentSelectedGameObject = selected; }
	}
}
