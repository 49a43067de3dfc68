/*
 * Holds a fixed catalogue of fifty skin rows built in code and serves them through a lazily
 * created single instance. The private SkinsDatas constructor parses each row's strings into a
 * SkinsDatasRow and appends it to Rows in rowIds order, so an enum value or its name stands for a
 * list position. Callers reach the table through Instance and fetch rows with GetRow or GetGenRow;
 * a row then gives back its six cells as strings by position, by column name or as one formatted
 * line.
 */
using System;
using System.Collections.Generic;
namespace Google2u
{
	using UnityEngine;

	/// <summary>
	/// One skin row: integer uid and Collectible, a float Price, and trimmed name, prefab and
	/// message text.
	/// </summary>
	[Serializable]
	public class SkinsDatasRow : IGoogle2uRow {
		public int _uid ;
		public string _name ;
		public string _prefab ;
		public int _Collectible ;
		public float _Price ;
		public string _messages ;

		public SkinsDatasRow(
		string __ID,
		string __uid,
		string __name,
		string __prefab,
		string __Collectible,
		string __Price,
		string __messages)
		{
			// Integer cells use TryParse; on failure the field keeps 0 and an error is logged, so
			// construction never stops on a bad number. Negative text such as "-1" parses
			// normally.
			int _int_uid;
			if (int.TryParse(__uid, out _int_uid))
			{
				_uid = _int_uid;
			}
			else
				Debug.LogError("Failed To Convert _uid string: " + __uid + " to int");
			// Text cells are trimmed, so each string argument must be non-null; an empty message
			// stays empty.
			_name = __name.Trim();
			_prefab = __prefab.Trim();
			int _int_Collectible;
			if (int.TryParse(__Collectible, out _int_Collectible))
			{
				_Collectible = _int_Collectible;
			}
			else
				Debug.LogError("Failed To Convert _Collectible string: " + __Collectible + " to int");
			// Price is parsed with float.TryParse under the current culture; a failure leaves 0
			// and logs an error.
			float _float_Price;
			if (float.TryParse(__Price, out _float_Price))
			{
				_Price = _float_Price;
			}
			else
				Debug.LogError("Failed To Convert _Price string: " + __Price + " to float");
			_messages = __messages.Trim();
		
		}
		/// <summary>
		/// Six cells, matching indexes 0 to 5 in GetStringDataByIndex.
		/// </summary>
		public int Length { get { return 6; } }
		public string this[int i] {
			get {
				return GetStringDataByIndex(i);
			}
		}
		public string GetStringDataByIndex(int index)
		{
			string result = string.Empty;
			// Index order is uid, name, prefab, Collectible, Price, messages; an index outside 0
			// to 5 returns the empty string. Price is formatted by float.ToString, so a cell
			// written as "10.0" would come back as "10", not as its original text.
			switch (index)
			{
				case 0: result = _uid.ToString(); break;
				case 1: result = _name.ToString(); break;
				case 2: result = _prefab.ToString(); break;
				case 3: result = _Collectible.ToString(); break;
				case 4: result = _Price.ToString(); break;
				case 5: result = _messages.ToString(); break;
			}
			return result;
		}
		
		public string GetStringData(string colID)
		{
			string result = string.Empty;
			// Column names match exactly and case-sensitively, so "price" returns the empty string
			// while "Price" returns the formatted price.
			switch(colID)
			{
				case "uid": result = _uid.ToString();  break;
				case "name": result = _name.ToString();  break;
				case "prefab": result = _prefab.ToString();  break;
				case "Collectible": result = _Collectible.ToString();  break;
				case "Price": result = _Price.ToString();  break;
				case "messages": result = _messages.ToString();  break;
				default: break;
			}
			return result;
		}
		
		public override string ToString() {
			// For KID45 below this yields "{uid : 45} {name : Anti-Ball} {prefab : AntiPlayer}
			// {Collectible : 0} {Price : 20} {messages : The ultimate ball} " with a trailing
			// space.
			string outputText = string.Empty;
			outputText += "{uid : " + _uid.ToString() + "} ";
			outputText += "{name : " + _name.ToString() + "} ";
			outputText += "{prefab : " + _prefab.ToString() + "} ";
			outputText += "{Collectible : " + _Collectible.ToString() + "} ";
			outputText += "{Price : " + _Price.ToString() + "} ";
			outputText += "{messages : " + _messages.ToString() + "} ";
			return outputText;
		}
	}


	public sealed class SkinsDatas : IGoogle2uDB
  {
    /// <summary>
    /// Row names in the same order as rowIds and as the rows built below; index i holds "KID"
    /// followed by i.
    /// </summary>
    public string[] rowNames = new string[50]{ "KID0", "KID1", "KID2", "KID3", "KID4", "KID5", "KID6", "KID7", "KID8", "KID9", "KID10", "KID11", "KID12", "KID13", "KID14", "KID15", "KID16", "KID17", "KID18", "KID19", "KID20", "KID21", "KID22", "KID23", "KID24", "KID25", "KID26", "KID27", "KID28", "KID29", "KID30", "KID31", "KID32", "KID33", "KID34", "KID35", "KID36", "KID37", "KID38", "KID39", "KID40", "KID41", "KID42", "KID43", "KID44", "KID45", "KID46", "KID47", "KID48", "KID49" };
    public enum rowIds
    {
      KID0, KID1, KID2, KID3, KID4, KID5, KID6, KID7, KID8, KID9, KID10, KID11, KID12, KID13, KID14, KID15, KID16, KID17, KID18, KID19, KID20, KID21, KID22, KID23, KID24, KID25, KID26, KID27, KID28, KID29, KID30, KID31, KID32, KID33, KID34, KID35, KID36, KID37, KID38, KID39, KID40, KID41, KID42, KID43, KID44, KID45, KID46, KID47, KID48, KID49
    }

    /// <summary>
    /// Lazy holder: its static constructor runs once, on first access to instance, so the fifty
    /// rows are parsed only when Instance is first read and every caller shares that one table.
    /// </summary>
    private class NestedSkinsDatas
    {
      static NestedSkinsDatas() { instance = new SkinsDatas(); }
      internal static readonly SkinsDatas instance;
    }
    
    
    /// <summary>
    /// Rows are appended in rowIds order, so KIDn sits at Rows[n]. Every prefab is "Player" except
    /// KID45's "AntiPlayer"; six rows (KID6, KID27, KID30, KID31, KID35, KID46) carry -1 in both
    /// Collectible and Price, which parse as plain negative numbers. Changing the order or count
    /// here without matching rowNames and rowIds breaks lookups.
    /// </summary>
    private SkinsDatas() {
      Rows.Add(new SkinsDatasRow("KID0","0","Main Ball","Player","0","0","Starter pack" ));
      Rows.Add(new SkinsDatasRow("KID1","1","Fire Ball","Player","0","0","Hadoken" ));
      Rows.Add(new SkinsDatasRow("KID2","2","ice Cube","Player","0","0","Melting ball" ));
      Rows.Add(new SkinsDatasRow("KID3","3","Wood ball","Player","0","0","hard wood is the best wood" ));
      Rows.Add(new SkinsDatasRow("KID4","4","tech ball","Player","0","0","Blue screen of death" ));
      Rows.Add(new SkinsDatasRow("KID5","5","clear marble ball","Player","0","0","Kids memories" ));
      Rows.Add(new SkinsDatasRow("KID6","6","Beach ball","Player","-1","-1","sea lion best friend" ));
      Rows.Add(new SkinsDatasRow("KID7","7","Foot ball","Player","0","1","remember germany-brazil? 7-0 isn't it?" ));
      Rows.Add(new SkinsDatasRow("KID8","8","Basket ball","Player","0","1","Magic Jordan" ));
      Rows.Add(new SkinsDatasRow("KID9","9","Rugby ball","Player","0","1","Football for real men" ));
      Rows.Add(new SkinsDatasRow("KID10","10","Baseball","Player","0","1","Murica" ));
      Rows.Add(new SkinsDatasRow("KID11","11","Tennis ball","Player","0","1","4–4, 5–5, 6–6, 7–5 set and match" ));
      Rows.Add(new SkinsDatasRow("KID12","12","Golf ball","Player","0","1","19th hole" ));
      Rows.Add(new SkinsDatasRow("KID13","13","Black pool ball","Player","0","1","" ));
      Rows.Add(new SkinsDatasRow("KID14","14","bowling ball","Player","0","1","" ));
      Rows.Add(new SkinsDatasRow("KID15","15","volley ball","Player","0","1","" ));
      Rows.Add(new SkinsDatasRow("KID16","16","ice hockey puck","Player","0","1","" ));
      Rows.Add(new SkinsDatasRow("KID17","17","R2D2 Ball","Player","0","0","Bip Bip Bup bap" ));
      Rows.Add(new SkinsDatasRow("KID18","18","Lemon","Player","0","0","If life give you a lemon" ));
      Rows.Add(new SkinsDatasRow("KID19","19","Tumbleweed","Player","0","0","Cover every white space" ));
      Rows.Add(new SkinsDatasRow("KID20","20","Fluffy ball","Player","0","1","So fluffy!!!" ));
      Rows.Add(new SkinsDatasRow("KID21","21","Dead star","Player","0","0","Dun Dun Dundunnnnn" ));
      Rows.Add(new SkinsDatasRow("KID22","22","Chromuim ball","Player","0","0","get Chrome" ));
      // Escaped quotes become literal quote characters in the stored message text.
      Rows.Add(new SkinsDatasRow("KID23","23","Gaia","Player","0","0","main Character of \"A wild new world\"" ));
      Rows.Add(new SkinsDatasRow("KID24","24","Mole","Player","0","0","The mole of  \"A wild new world\"" ));
      Rows.Add(new SkinsDatasRow("KID25","25","Crossy Road","Player","0","0","Game of a friend" ));
      Rows.Add(new SkinsDatasRow("KID26","26","Snake","Player","0","2","Don't die against the walls" ));
      Rows.Add(new SkinsDatasRow("KID27","27","Eating ball","Player","-1","-1","ghost eater since 1980" ));
      Rows.Add(new SkinsDatasRow("KID28","28","electric ball","Player","0","0","Pika Pika" ));
      Rows.Add(new SkinsDatasRow("KID29","29","Ufo","Player","0","1","i want to believe" ));
      Rows.Add(new SkinsDatasRow("KID30","30","Rubix cube","Player","-1","-1","Finish the game" ));
      Rows.Add(new SkinsDatasRow("KID31","31","Litle Elf dude","Player","-1","-1","Connecting People" ));
      Rows.Add(new SkinsDatasRow("KID32","32","Sun","Player","0","1","natural spray tan" ));
      Rows.Add(new SkinsDatasRow("KID33","33","Mercury","Player","0","1","" ));
      Rows.Add(new SkinsDatasRow("KID34","34","Venus","Player","0","1","" ));
      Rows.Add(new SkinsDatasRow("KID35","35","Earth","Player","-1","-1","We only got one of this" ));
      Rows.Add(new SkinsDatasRow("KID36","36","Moon","Player","0","1","defying gravity" ));
      Rows.Add(new SkinsDatasRow("KID37","37","Mars","Player","0","1","" ));
      Rows.Add(new SkinsDatasRow("KID38","38","Jupiter","Player","0","1","defying gravity" ));
      Rows.Add(new SkinsDatasRow("KID39","39","Saturn","Player","0","1","It's stronger than you" ));
      Rows.Add(new SkinsDatasRow("KID40","40","Uranus","Player","0","1","" ));
      Rows.Add(new SkinsDatasRow("KID41","41","Neptune","Player","0","1","" ));
      Rows.Add(new SkinsDatasRow("KID42","42","Pluto","Player","0","1","" ));
      Rows.Add(new SkinsDatasRow("KID43","43","Exploding ball","Player","0","10","If rote was done by Michael bay" ));
      Rows.Add(new SkinsDatasRow("KID44","44","Lens flare","Player","0","10","If rote was done by J.J Abrahams" ));
      Rows.Add(new SkinsDatasRow("KID45","45","Anti-Ball","AntiPlayer","0","20","The ultimate ball" ));
      Rows.Add(new SkinsDatasRow("KID46","46","Fast hedgehog","Player","-1","-1","hedgehog is my name, speed is my game" ));
      Rows.Add(new SkinsDatasRow("KID47","47","Rainbow ball","Player","0","0","Like a rainbow, touch for the first time" ));
      Rows.Add(new SkinsDatasRow("KID48","48","Beer","Player","0","4","Buy us a beer" ));
      Rows.Add(new SkinsDatasRow("KID49","49","Apple","Player","0","999","Slick revolutionary design" ));
    }
    
    public static SkinsDatas Instance
    {
      get { return NestedSkinsDatas.instance; }
    }
    
    /// <summary>
    /// Public and mutable: lookups index it by rowIds position, so it must keep the constructor's
    /// order and count.
    /// </summary>
    public List<SkinsDatasRow> Rows = new List<SkinsDatasRow>();
    
    public IGoogle2uRow GetGenRow(string in_RowString)
    {
      IGoogle2uRow ret = null;
      try
      {
        // The name is parsed case-sensitively into a rowIds value and used as the index: "KID45"
        // gives 45 and the Anti-Ball row. An unknown name or null raises ArgumentException or a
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
        // The enum value is cast straight to a list position; this relies on Rows holding exactly
        // one row per rowIds member, in order.
        ret = Rows[(int)in_RowID];
      }
      catch (KeyNotFoundException e)
      {
        Debug.LogError(in_RowID + " not found: " + e.Message);
      }
      return ret;
    }

    public SkinsDatasRow GetRow(rowIds in_RowID)
    {
      SkinsDatasRow ret = null;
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
    
    public SkinsDatasRow GetRow(string in_RowString)
    {
      SkinsDatasRow ret = null;
      try
      {
        // Same parse-and-index path as the string GetGenRow, returning the concrete SkinsDatasRow
        // type; a numeric string such as "7" also parses, giving the Foot ball row.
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
