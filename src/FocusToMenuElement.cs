/*
 * On enable, sets the button as both the top and bottom focus of menuElement.
 */
using UnityEngine;
using UnityEngine.UI;

public class FocusToMenuElement : MonoBehaviour {

    public MenuElement menuElement;
    public Button button;


    void OnEnable()
    {
		menuElement.btnFocusTop = button;
		menuElement.btnFocusBottom = button;
    }
}
