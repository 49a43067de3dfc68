/*
 * Reapplies the world theme when rowId changes. Each Update compares it with the last applied id
 * and, when they differ, applies that theme row.
 */
using DarkTonic.MasterAudio;
using UnityEngine;

public class ChangeTheme : MonoBehaviour {

	public Google2u.ThemeData.rowIds rowId;
	private Google2u.ThemeData.rowIds tmpRowId;

	public Google2u.ThemeData themes;

	private void Start () 
	{
		themes = Google2u.ThemeData.Instance;
		tmpRowId = rowId;
	}
	
	private void Update () {
		if (rowId != tmpRowId) {
			SharedData.worldManager.ApplyTheme (themes.GetRow (rowId), false);
			tmpRowId = rowId;
		}
	}

}
