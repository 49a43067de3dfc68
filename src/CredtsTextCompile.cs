/*
 * Fills the credits text with the localized translation of the "Credits List" term each time the
 * object is enabled.
 */
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;

public class CredtsTextCompile : MonoBehaviour
{
    public Text text;
    private void OnEnable()
    {
        StringBuilder sb = new StringBuilder();
        sb.Append(LocalizationManager.GetTermTranslation("Credits List"));
        text.text = sb.ToString();
    }
}
