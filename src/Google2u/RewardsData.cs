/*
 * Holds a fixed table of fifteen reward rows built in code and serves them through a lazily
 * created single instance. The private RewardsData constructor parses each row's string cells into
 * a RewardsDataRow and appends it to Rows in rowIds order, so an enum value or its name doubles as
 * a list position. Callers go through Instance, then GetRow or GetGenRow; each row gives its cells
 * back as strings by position, by column name or as one formatted line.
 */
using System;
using System.Collections.Generic;
namespace Google2u
{
	using UnityEngine;

	/// <summary>
	/// One reward row: integer uid, collectibles and reward key, plus two trimmed text cells; the
	/// level range such as "50-70" is kept as text, not parsed.
	/// </summary>
	[Serializable]
	public class RewardsDataRow : IGoogle2uRow {
		public int _uid ;
		public int _collectibles ;
		public string _rewardSkin ;
		public int _rewardKey ;
		public string _ForLevel ;

		public RewardsDataRow(
		string __ID,
		string __uid,
		string __collectibles,
		string __rewardSkin,
		string __rewardKey,
		string __ForLevel)
		{
			// Each int cell uses TryParse: on failure the field keeps its default 0 and an error
			// is logged, so a bad cell still produces a row instead of throwing.
			int _int_uid;
			if (int.TryParse(__uid, out _int_uid))
			{
				_uid = _int_uid;
			}
			else
				Debug.LogError("Failed To Convert _uid string: " + __uid + " to int");
			int _int_collectibles;
			if (int.TryParse(__collectibles, out _int_collectibles))
			{
				_collectibles = _int_collectibles;
			}
			else
				Debug.LogError("Failed To Convert _collectibles string: " + __collectibles + " to int");
			// Text cells are trimmed, so each string argument must be non-null; an empty cell, as
			// in every row built below, stays empty.
			_rewardSkin = __rewardSkin.Trim();
			int _int_rewardKey;
			if (int.TryParse(__rewardKey, out _int_rewardKey))
			{
				_rewardKey = _int_rewardKey;
			}
			else
				Debug.LogError("Failed To Convert _rewardKey string: " + __rewardKey + " to int");
			_ForLevel = __ForLevel.Trim();
		
		}
		/// <summary>
		/// Reports five cells, matching indexes 0 to 4 in GetStringDataByIndex.
		/// </summary>
		public int Length { get { return 5; } }
		public string this[int i] {
			get {
				return GetStringDataByIndex(i);
			}
		}
		public string GetStringDataByIndex(int index)
		{
			string result = string.Empty;
			// Indexes follow declaration order; any index outside 0 to 4 falls through and returns
			// the empty string rather than throwing.
			switch (index)
			{
				case 0: result = _uid.ToString(); break;
				case 1: result = _collectibles.ToString(); break;
				case 2: result = _rewardSkin.ToString(); break;
				case 3: result = _rewardKey.ToString(); break;
				case 4: result = _ForLevel.ToString(); break;
			}
			return result;
		}
		
		public string GetStringData(string colID)
		{
			string result = string.Empty;
			// Column names match exactly and case-sensitively; an unknown name returns the empty
			// string.
			switch(colID)
			{
				case "uid": result = _uid.ToString();  break;
				case "collectibles": result = _collectibles.ToString();  break;
				case "rewardSkin": result = _rewardSkin.ToString();  break;
				case "rewardKey": result = _rewardKey.ToString();  break;
				case "ForLevel": result = _ForLevel.ToString();  break;
				default: break;
			}
			return result;
		}
		
		public override string ToString() {
			// For the first row built below this yields "{uid : 0} {collectibles : 17} {rewardSkin
			// : } {rewardKey : 1} {ForLevel : 0-10} " with a trailing space.
			string outputText = string.Empty;
			outputText += "{uid : " + _uid.ToString() + "} ";
			outputText += "{collectibles : " + _collectibles.ToString() + "} ";
			outputText += "{rewardSkin : " + _rewardSkin.ToString() + "} ";
			outputText += "{rewardKey : " + _rewardKey.ToString() + "} ";
			outputText += "{ForLevel : " + _ForLevel.ToString() + "} ";
			return outputText;
		}
	}


	public sealed class RewardsData : IGoogle2uDB
  {
    public string[] rowNames = new string[15]{ "TID0", "TID1", "TID2", "TID3", "TID4", "TID5", "TID6", "TID7", "TID8", "TID9", "TID10", "TID11", "TID12", "TID13", "TID14" };
    public enum rowIds
    {
      TID0, TID1, TID2, TID3, TID4, TID5, TID6, TID7, TID8, TID9, TID10, TID11, TID12, TID13, TID14
    }

    /// <summary>
    /// Holder for the single instance: its static constructor runs once, on first access to
    /// instance, so the table is built only when Instance is first read.
    /// </summary>
    private class NestedRewardsData
    {
      static NestedRewardsData() { instance = new RewardsData(); }
      internal static readonly RewardsData instance;
    }
    
    
    /// <summary>
    /// Rows are added in rowIds order, so TID3 sits at Rows[3]; reordering, adding or removing a
    /// row here without matching rowNames and rowIds breaks every lookup.
    /// </summary>
    private RewardsData() {
      Rows.Add(new RewardsDataRow("TID0","0","17","","1","0-10" ));
      Rows.Add(new RewardsDataRow("TID1","1","40","","1","10-20" ));
      Rows.Add(new RewardsDataRow("TID2","2","60","","1","30-50" ));
      Rows.Add(new RewardsDataRow("TID3","3","80","","1","50-70" ));
      Rows.Add(new RewardsDataRow("TID4","4","100","","1","50-70" ));
      Rows.Add(new RewardsDataRow("TID5","5","125","","1","70-80" ));
      Rows.Add(new RewardsDataRow("TID6","6","150","","1","70-80" ));
      Rows.Add(new RewardsDataRow("TID7","7","170","","1","70-80" ));
      Rows.Add(new RewardsDataRow("TID8","8","195","","1","70-80" ));
      Rows.Add(new RewardsDataRow("TID9","9","220","","1","80-100" ));
      Rows.Add(new RewardsDataRow("TID10","10","250","","1","100-120" ));
      Rows.Add(new RewardsDataRow("TID11","11","300","","1","120-140" ));
      Rows.Add(new RewardsDataRow("TID12","12","350","","1","140-160" ));
      Rows.Add(new RewardsDataRow("TID13","13","400","","1","160-180" ));
      Rows.Add(new RewardsDataRow("TID14","14","450","","1","180-200" ));
    }
    
    public static RewardsData Instance
    {
      get { return NestedRewardsData.instance; }
    }
    
    public List<RewardsDataRow> Rows = new List<RewardsDataRow>();
    
    public IGoogle2uRow GetGenRow(string in_RowString)
    {
      IGoogle2uRow ret = null;
      try
      {
        // Enum.Parse turns the name into its enum value, used as the list index: "TID3" gives 3
        // and the row with 80 collectibles. An unknown name or null raises ArgumentException or a
        // subclass, which is logged, and null is returned.
        ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
      }
      catch (System.ArgumentException e)
      {
        Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
      }
      return ret;
    }
    
    public IGoogle2uRow GetGenRow(rowIds in_RowID)
    {
      IGoogle2uRow ret = null;
      try
      {
        // The enum value is used directly as the list position, relying on Rows matching rowIds
        // order.
        ret = Rows[(int)in_RowID];
      }
      catch (KeyNotFoundException e)
      {
        Debug.LogError(in_RowID + " not found: " + e.Message);
      }
      return ret;
    }

    public RewardsDataRow GetRow(rowIds in_RowID)
    {
      RewardsDataRow ret = null;
      try
      {
        ret = Rows[(int)in_RowID];
      }
      catch (KeyNotFoundException e)
      {
        Debug.LogError(in_RowID + " not found: " + e.Message);
      }
      return ret;
    }
    
    public RewardsDataRow GetRow(string in_RowString)
    {
      RewardsDataRow ret = null;
      try
      {
        ret = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
      }
      catch (System.ArgumentException e)
      {
        Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
      }
      return ret;
    }
  }

} //namespace Google2u
