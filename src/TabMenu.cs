using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The in-game menu: its open pages, popups and alerts, and the bits balance.
/// </summary>
public class TabMenu : MonoBehaviour {

	public GameObject updateAvailableUi;
	public MenuElement currentElement;
	public MenuStatus menuStatus = MenuStatus.Closed;
	/// <summary>
	/// The open pages, TabName or PopupName values, the top one last.
	/// </summary>
	public List<Enum> pages = new List<Enum>();
	public int bits;
	public AlertType alertType;
	public string alertText;
	public int recivedBits;

	void Awake() {
		SharedData.tabMenu = this;
	}

	void Open(Enum page) {
		pages.Add(page);
		menuStatus = MenuStatus.Open;
		SharedData.inputs.inputsMode = InputsMode.Menu;
	}

	public void ShowMenu() {
		if (menuStatus != MenuStatus.Open)
			Open(TabName.CurrentLevel);
	}

	/// <summary>
	/// Closes the top popup, else opens or closes the menu.
	/// </summary>
	public void ToggleMenu() {
		if (pages.Count > 0 && pages[pages.Count - 1] is PopupName) {
			pages.RemoveAt(pages.Count - 1);
			if (pages.Count == 0)
				RemoveAllPages();
		} else if (menuStatus == MenuStatus.Open)
			RemoveAllPages();
		else
			ShowMenu();
	}

	public void RemoveAllPages() {
		pages.Clear();
		menuStatus = MenuStatus.Closed;
		SharedData.inputs.inputsMode = InputsMode.Gameplay;
	}

	public void ShowQuitGamePrompt() {
		Open(PopupName.QuitGamePrompt);
	}

	public void ShowMainTitle() {
		Open(PopupName.MainTitle);
	}

	public void ShowAlert(AlertType type, string text) {
		alertType = type;
		alertText = text;
		Debug.Log("alert " + type + ": " + text);
		Open(PopupName.Alert);
	}

	public void ShowRecivedBits(int amount) {
		recivedBits = amount;
		Open(PopupName.RecivedBits);
	}

	public void AddBits(int amount) {
		bits += amount;
	}

	/// <summary>
	/// Answers the top popup: the quit prompt quits the game, any other popup closes.
	/// </summary>
	public void Submit() {
		if (pages.Count == 0 || !(pages[pages.Count - 1] is PopupName))
			return;
		if ((PopupName)pages[pages.Count - 1] == PopupName.QuitGamePrompt)
			Application.Quit();
		else
			ToggleMenu();
	}

	/// <summary>
	/// With nothing selected, selects the current element's bottom button when moving up, else its
	/// top button.
	/// </summary>
	public void FixNullSelection(Vector2 axis, bool submit) {
		if (EventSystem.current.currentSelectedGameObject != null || currentElement == null)
			return;
		if (axis.y > 0 && !submit)
			currentElement.btnFocusBottom.Select();
		else
			currentElement.btnFocusTop.Select();
	}
}
