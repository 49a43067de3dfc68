/*
 * On enable, after Tools.Delay with 1.0, it focuses the menu element and selects the button. Click
 * opens SharedData.popupLink, and Close shows the update UI when the version is locked.
 */
using UnityEngine;
using UnityEngine.UI;

public class IxmefenCrossPromotion : MonoBehaviour
{
    public Image img;
    public Button element;
    public MenuElement melement;

    private void OnEnable()
    {
        Ixmefen.Utils.Tools.Delay(1.0f, ()=>
        {
            melement.Focus();
            element.Select();
        });
    }

    public void Click()
    {
        Application.OpenURL(SharedData.popupLink);
    }

    public void Close()
    {
        if (SharedData.isVersionLocked)
        {
            SharedData.tabMenu.updateAvailableUi.SetActive(true);
        }
    }
}
