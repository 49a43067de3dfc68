using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A group of menu buttons; the focus buttons are selected when navigation enters it.
/// </summary>
public class MenuElement : MonoBehaviour {

	public Button btnFocusTop;
	public Button btnFocusBottom;

	public void Focus() {
		SharedData.tabMenu.currentElement = this;
		btnFocusTop.Select();
	}
}
