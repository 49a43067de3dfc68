/*
 * Holds one row of the level selector table, built from text cells. Most text columns are trimmed,
 * uid and collectibles are parsed as int, and temple, persistent and autoClose as bool. A cell
 * that fails to parse is logged and leaves its field at 0 or false. The ID cell is not stored, and
 * GetStringData gives any field back as text by its column name.
 */
using System;
using System.Collections.Generic;
namespace Google2u
{
	using UnityEngine;

	/// <summary>
	/// One world-map area of the level selector table, built from the sheet's text cells. The order
	/// of the constructor parameters must match the order of the cells in each Rows.Add call.
	/// </summary>
	[Serializable]
	public class LevelSelectorDatasRow : IGoogle2uRow {
		public int _uid ;
		public string _theme ;
		public string _description ;
		public string _map ;
		public bool _follow ;
		public string _displayName ;
		public string _scene ;
		public string _doors ;
		public string _levels ;
		public string _robotSkin ;
		public string _prefab ;
		public string _doorKeyCosts ;
		public bool _temple ;
		public int _collectibles ;
		public bool _persistent ;
		public bool _autoClose ;
		public string _nextLevel ;

		public LevelSelectorDatasRow(
		string __ID,
		string __uid,
		string __theme,
		string __description,
		string __map,
		string __follow,
		string __displayName,
		string __scene,
		string __doors,
		string __levels,
		string __robotSkin,
		string __prefab,
		string __doorKeyCosts,
		string __temple,
		string __collectibles,
		string __persistent,
		string __autoClose,
		string __nextLevel)
		{
			int _int_uid;
			// Leading and trailing spaces still parse, so " 12 " gives 12; "abc" is logged and
			// leaves _uid at 0.
			if (int.TryParse(__uid, out _int_uid))
			{
				_uid = _int_uid;
			}
			else
				Debug.LogError("Failed To Convert _uid string: " + __uid + " to int");
			_theme = __theme.Trim();
			_description = __description.Trim();
			// The map keeps its cells as written: trimming would cut its edge rows.
			_map = __map;
			// The follow column is written "0" or "1".
			_follow = __follow.Trim() == "1";
			_displayName = __displayName.Trim();
			_scene = __scene.Trim();
			_doors = __doors.Trim();
			_levels = __levels.Trim();
			_robotSkin = __robotSkin.Trim();
			_prefab = __prefab.Trim();
			_doorKeyCosts = __doorKeyCosts.Trim();
			bool _bool_temple;
			// bool.TryParse takes "true" or "false" in any case; "1" is logged and leaves the
			// field false, unlike the follow column just above.
			if (bool.TryParse(__temple, out _bool_temple))
			{
				_temple = _bool_temple;
			}
			else
				Debug.LogError("Failed To Convert _temple string: " + __temple + " to bool");
			int _int_collectibles;
			if (int.TryParse(__collectibles, out _int_collectibles))
			{
				_collectibles = _int_collectibles;
			}
			else
				Debug.LogError("Failed To Convert _collectibles string: " + __collectibles + " to int");
			bool _bool_persistent;
			if (bool.TryParse(__persistent, out _bool_persistent))
			{
				_persistent = _bool_persistent;
			}
			else
				Debug.LogError("Failed To Convert _persistent string: " + __persistent + " to bool");
			bool _bool_autoClose;
			if (bool.TryParse(__autoClose, out _bool_autoClose))
			{
				_autoClose = _bool_autoClose;
			}
			else
				Debug.LogError("Failed To Convert _autoClose string: " + __autoClose + " to bool");
			_nextLevel = __nextLevel.Trim();
		}

		/// <summary>
		/// An unknown column name gives an empty string. Bool fields come back as "True" or
		/// "False", so follow reads back as "True" and not as the "1" it was written with.
		/// </summary>
		public string GetStringData(string colID)
		{
			string result = string.Empty;
			switch(colID)
			{
				case "uid": result = _uid.ToString();  break;
				case "theme": result = _theme;  break;
				case "description": result = _description;  break;
				// The map comes back exactly as it was stored, untrimmed.
				case "map": result = _map;  break;
				case "follow": result = _follow.ToString();  break;
				case "displayName": result = _displayName;  break;
				case "scene": result = _scene;  break;
				case "doors": result = _doors;  break;
				case "levels": result = _levels;  break;
				case "robotSkin": result = _robotSkin;  break;
				case "prefab": result = _prefab;  break;
				case "doorKeyCosts": result = _doorKeyCosts;  break;
				case "temple": result = _temple.ToString();  break;
				case "collectibles": result = _collectibles.ToString();  break;
				case "persistent": result = _persistent.ToString();  break;
				case "autoClose": result = _autoClose.ToString();  break;
				case "nextLevel": result = _nextLevel;  break;
				default: break;
			}
			return result;
		}
	}
}
