/*
 * ThemeDataRow reads a background colour from "r,g,b" text. ThemeData is a single instance,
 * created on first use, that holds one row per rowIds member in the same order. Rows are found
 * either by enum value, as a list index, or by name through Enum.Parse, where a failed lookup is
 * logged and gives null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
namespace Google2u
{
	using UnityEngine;

	/// <summary>
	/// One theme: the colour shown behind its areas, written "r,g,b" from 0 to 1.
	/// </summary>
	[Serializable]
	public class ThemeDataRow : IGoogle2uRow {
		public Color _backgroundColor ;

		public ThemeDataRow(
		string __ID,
		string __backgroundColor)
		{
			// "0.5,0.1,0" splits into 3 parts and gives Color(0.5, 0.1, 0) with alpha 1; any other
			// count of parts, or a part that does not parse, is logged and leaves the colour all
			// zero.
			string[] _parts_backgroundColor = __backgroundColor.Split(',');
			float r, g, b;
			if (_parts_backgroundColor.Length == 3 &&
				float.TryParse(_parts_backgroundColor[0], NumberStyles.Float, CultureInfo.InvariantCulture, out r) &&
				float.TryParse(_parts_backgroundColor[1], NumberStyles.Float, CultureInfo.InvariantCulture, out g) &&
				float.TryParse(_parts_backgroundColor[2], NumberStyles.Float, CultureInfo.InvariantCulture, out b))
			{
				// The invariant culture reads the dot as the decimal point on any machine.
				_backgroundColor = new Color(r, g, b);
			}
			else
				Debug.LogError("Failed To Convert _backgroundColor string: " + __backgroundColor + " to Color");
		}

		public string GetStringData(string colID)
		{
			string result = string.Empty;
			switch(colID)
			{
				// This is Unity's own text form of a Color, not the "r,g,b" form the constructor
				// reads.
				case "backgroundColor": result = _backgroundColor.ToString();  break;
				default: break;
			}
			return result;
		}
	}

	/// <summary>
	/// Themes named by the theme column of LevelSelectorDatas. A row's list position must equal its
	/// rowIds value. The colours are plain placeholders.
	/// </summary>
	public sealed class ThemeData : IGoogle2uDB
	{
		public enum rowIds
		{
			Space, Forest, China, Desert, Fields, Fields2, LavaRift, Volcano, ForestOnFire, IceCave, SnowForest, IceCliffs
		}

		private class NestedThemeData
		{
			/// <summary>
			/// The instance is created in this static constructor on the first read of Instance,
			/// and the runtime runs it once.
			/// </summary>
			static NestedThemeData() { instance = new ThemeData(); }
			internal static readonly ThemeData instance;
		}

		private ThemeData()
		{
			// The first argument is not stored, so only the list position links a row to its
			// rowIds member.
			Rows.Add(new ThemeDataRow("Space", "0.05,0.05,0.15"));
			Rows.Add(new ThemeDataRow("Forest", "0.2,0.5,0.2"));
			Rows.Add(new ThemeDataRow("China", "0.7,0.2,0.2"));
			Rows.Add(new ThemeDataRow("Desert", "0.9,0.8,0.5"));
			Rows.Add(new ThemeDataRow("Fields", "0.5,0.8,0.3"));
			Rows.Add(new ThemeDataRow("Fields2", "0.6,0.8,0.4"));
			Rows.Add(new ThemeDataRow("LavaRift", "0.5,0.1,0"));
			Rows.Add(new ThemeDataRow("Volcano", "0.3,0.1,0.1"));
			Rows.Add(new ThemeDataRow("ForestOnFire", "0.8,0.4,0.1"));
			Rows.Add(new ThemeDataRow("IceCave", "0.6,0.8,0.9"));
			Rows.Add(new ThemeDataRow("SnowForest", "0.9,0.9,1"));
			Rows.Add(new ThemeDataRow("IceCliffs", "0.7,0.9,1"));
		}

		public static ThemeData Instance
		{
			get { return NestedThemeData.instance; }
		}

		public List<ThemeDataRow> Rows = new List<ThemeDataRow>();

		/// <summary>
		/// A name that is not in rowIds is logged, and the method returns null.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			return GetRow(in_RowString);
		}

		public ThemeDataRow GetRow(rowIds in_RowID)
		{
			// The enum value is used directly as an index, so a cast value outside 0 to 11 throws
			// instead of returning null.
			return Rows[(int)in_RowID];
		}

		public ThemeDataRow GetRow(string in_RowString)
		{
			ThemeDataRow ret = null;
			try
			{
				// Enum.Parse is case-sensitive and also takes numbers: "3" returns the Desert row,
				// while "12" fails on the list index with an ArgumentException subtype and is
				// logged like an unknown name, as are an empty or null string.
				ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (System.ArgumentException e)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return ret;
		}
	}
}
