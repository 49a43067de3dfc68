/*
 * Builds a level from its text description. The constructor splits the map into rows and hashes
 * the map with CRC32. It creates a BlockData for every cell that is not '.', and also for
 * mask-matching cells when a mask is given. It then finds the start and end markers, records the
 * links, adds collectibles according to the game mode, and for level selectors pairs marker cells
 * with the level list. The lookup methods search this parsed data and fall back to "LID0", (-1,
 * -1) or null when nothing matches.
 */
using UnityEngine;
using System.Linq;
using System.Collections.Generic;
using DamienG.Security.Cryptography;
using Google2u;
using Ixmefen.Utils;

public class Level {
	public string uid;
	public string name;
	/// <summary>
	/// The CRC32 is taken after every '!' is replaced by '.', so two maps that differ only in those
	/// characters hash the same.
	/// </summary>
	public uint hashCode;
	public string pack;

	public LevelType type;

	/// <summary>
	/// Each key is the first character of a link entry, and that character's first map position
	/// becomes the link's coords.
	/// </summary>
	public Dictionary<char, Links> links = new Dictionary<char, Links>();
	public List<Collectible> collectibles = new List<Collectible>();

	public List<Collectible> collects = new List<Collectible>();

	public string progress = string.Empty;

	public int blockIds;

	public List<BlockData> blocks = new List<BlockData>();

	public int[,] walls;
	public int wallCount;

	public List<int> doorKeyCosts = new List<int>();

	string[] map;
	public char[] mask;
	public bool hasMask;
	public List<BlockData> blocksWithMask;

	public int width;
	public int height;

	public string camera;

	public bool autoClose;
	public bool blockable;
	public bool persistent;
	public bool follow;

	public string[] prefab;
	public string nextLevel;
	public bool levelSel;

	public int difficulty;
	public int minBlockMoves;
	public int timeRequired;
	public bool isTemple;

	/// <summary>
	/// (-1, -1) is the value GetCharCoords returns when it does not find the character.
	/// </summary>
	public Vector2 startPoint = new Vector2(-1, -1);
	public Vector2 endPoint = new Vector2(-1, -1);

	public Dictionary<string, Links> infoLevel = new Dictionary<string, Links>();
	public Dictionary<string, Links> gotoLevel = new Dictionary<string, Links>();

	public List<BlockData> receptors;

	string[] levelList;
	public char link;

	public string savebot;

	public Padding padding;

	public ThemeDataRow themeColors;

	public Level(
		LevelType _type,
		string _uid,
		string _name,
		string _pack,
		string _map,
		string _mask,
		List<string> _links,
		List<string> _collectible,
		List<string> _levelList,
		List<string> _prefab,
		string _nextLevel,
		bool _levelSel,
		bool _autoClose,
		bool _stuckable,
		bool _persistent,
		bool _follow,
		int _difficulty,
		int _minBlockMoves,
		int _timeRequired,
		List<float> _padding,
		ThemeDataRow _themeColors,
		bool _temple,
		string progress,
		List<int> doors,
		string _savebot
		) {
		type = _type;
		name = _name;
		pack = _pack;
		difficulty = _difficulty;
		uid = _uid;
		themeColors = _themeColors;

		// Exactly four values give separate paddings. Any other count gives a uniform padding of
		// 15.
		if (_padding.Count == 4)
			padding = new Padding(_padding[0], _padding[1], _padding[2], _padding[3]);
		else
			padding = new Padding(15f);

		prefab = _prefab.ToArray();
		nextLevel = _nextLevel;
		levelSel = _levelSel;
		autoClose = _autoClose;
		blockable = _stuckable;
		persistent = _persistent;
		follow = _follow;
		isTemple = _temple;
		minBlockMoves = _minBlockMoves;
		timeRequired = _timeRequired;
		receptors = new List<BlockData>();
		levelList = _levelList.ToArray();

		if (_mask != string.Empty) {
			// Line breaks are removed so the mask becomes one row-major array. Its index x + y *
			// width is then the same as bID below.
			_mask = _mask.Replace("\r", string.Empty).Replace("\n", string.Empty);
			mask = _mask.ToArray();
			hasMask = true;
			blocksWithMask = new List<BlockData>();
		}

		// Splitting on both "\r\n" and "\n" accepts either line-ending style.
		map = _map.Split(new[] { "\r\n", "\n" }, System.StringSplitOptions.None);

		hashCode = Crc32.Compute(_map.Replace('!', '.'));

		// The width comes from the first row. Every row must be at least that long, or map[y][x]
		// throws.
		width = map[0].Length;
		height = map.Length;


		for (int y = 0; y < height; y++) {
			for (int x = 0; x < width; x++) {
				char c = map[y][x];
				if (c != '.') {
					BlockData block = new BlockData(c, -1, x, y, null);
					// Example: with width 10, the cell (3, 2) has bID 3 + 2 * 10 = 23.
					int bID = x + y * width;
					if (hasMask && bID >= 0 && bID < mask.Length) {
						char jMask = mask[bID];
						// A block is masked only when the mask has the same character at its index
						// and that character is not '█'.
						if (jMask != '█' && jMask == c)
							blocksWithMask.Add(block);
					}
					blocks.Add(block);
				}

			}
		}



		//spawn links
		startPoint = GetCharCoords('¤');
		endPoint = GetCharCoords('>');

		//for level selector
		if (type != LevelType.LevelSelector && type != LevelType.Corner) {
			if (endPoint == new Vector2(-1,-1))
				endPoint = GetCharCoords('~');
			if (endPoint == new Vector2(-1, -1))
				endPoint = GetCharCoords('‡');
		}

		Links(_links);

		//collectilble
		if (type == LevelType.Level) {
			if (SharedData.gameMode == GameMode.Adventure) {
				Collectible(_collectible);
			} else if (SharedData.gameMode == GameMode.TimeAttack) {
				collectibles.Add(new Collectible(0, uid, endPoint));
			} else if (SharedData.gameMode == GameMode.PerfectMove) {
				collectibles.Add(new Collectible(0, uid, endPoint));
			}
		}
		doorKeyCosts = doors;

		this.savebot = _savebot;

		this.progress = progress;

		if (type == LevelType.LevelSelector) {
			LevelLinks();
		}
	}

	/// <summary>
	/// Scans rows from top to bottom and each row from left to right, returning the first match.
	/// </summary>
	public Vector2 GetCharCoords(char _char) {
		for (var y = 0; y < height; y++) {
			for (var x = 0; x < width; x++) {
				if (map[y][x] == _char) {
					return new Vector2(x, y);
				}
			}
		}
		return new Vector2(-1, -1);
	}

	/// <summary>
	/// Each entry must contain ':'. A part that does not parse becomes 0, because TryParse writes 0
	/// on failure. Ids follow the list order.
	/// </summary>
	public void Collectible(List<string> _collectible) {
		//"collectible": [
		//  "8:7",
		//  "2:9"
		//],
		if (_collectible.Count <= 0)
			return;

		var index = 0;
		foreach (var i in _collectible) {
			var val = i.Split(':');
			int intX;
			int.TryParse(val[0], out intX);
			int intY;
			int.TryParse(val[1], out intY);
			collectibles.Add(new Collectible(index, uid, new Vector2(intX, intY)));
			index++;
		}
	}

	/// <summary>
	/// The two counters run separately. As a result, the first '♠' and the first '♦' both link to
	/// levelList[0]. Markers beyond the list's length are ignored.
	/// </summary>
	public void LevelLinks() {
		int idLevelList = 0;
		int idGotoLevel = 0;
		for (int y = 0; y < height; y++) {
			for (int x = 0; x < width; x++) {
				if (map [y] [x] == '♠' && levelList.Length > idLevelList) {
					infoLevel.Add(x + ":" + y, new Links(idLevelList, levelList[idLevelList], new Vector2(x, y)));
					idLevelList++;
				}
				if (map [y] [x] == '♦' && levelList.Length > idGotoLevel) {
					gotoLevel.Add(x + ":" + y, new Links(idGotoLevel, levelList[idGotoLevel], new Vector2(x, y)));
					idGotoLevel++;
				}
			}
		}

	}

	public string GetLevelInfoName(Vector2 xcoords) {
		return GetLevelInfoName((int)xcoords.x, (int)xcoords.y);
	}

	/// <summary>
	/// Keys use the same "x:y" form that LevelLinks builds. "LID0" is returned when no info link
	/// exists at that cell.
	/// </summary>
	public string GetLevelInfoName(int X, int Y) {
		if (infoLevel.ContainsKey(X + ":" + Y)) {
			return infoLevel[X + ":" + Y].linkTo;
		}
		return "LID0";
	}

	public string GetLevelName(Vector2 xcoords) {
		return GetLevelName((int)xcoords.x, (int)xcoords.y);
	}

	public string GetLevelName(int X, int Y) {
		if (gotoLevel.ContainsKey(X + ":" + Y)) {
			return gotoLevel[X + ":" + Y].linkTo;
		}
		return "LID0";
	}

	/// <summary>
	/// Returns the first goto link whose target equals the name, in dictionary enumeration order.
	/// </summary>
	public Vector2 GetLevelLinkPos(string name) {
		foreach (var entry in gotoLevel) {
			if (entry.Value.linkTo == name)
				return entry.Value.coords;
		}
		return new Vector2(-1, -1);
	}

	/// <summary>
	/// Each entry has the form "c:target". The id is the count before insertion, so ids run 0, 1, 2
	/// in list order. A repeated key character makes Dictionary.Add throw.
	/// </summary>
	public void Links(List<string> _links) {
		if (_links.Count <= 0)
			return;

		foreach (var link in _links) {
			var val = link.Split(':');
			links.Add(val[0][0], new Links(links.Count, val[1], GetCharCoords(val[0][0])));
		}
	}

	public bool HasLink(char key) {
		return links.ContainsKey(key);
	}

	public Links GetLink(char key) {
		if (HasLink(key))
			return links[key];
		return null;
	}
}

public class Collectible {
	public int id;

	public Vector2 coords;

	public GameObject gameObject;

	public bool pickedUp = false;

	/// <summary>
	/// The level id is accepted but not stored.
	/// </summary>
	public Collectible(int _id, string _levelId, Vector2 _coords) {
		id = _id;
		coords = _coords;
	}
}

public class Links {
	public int id;
	public string linkTo;

	public Vector2 coords;
	public Links(int _id, string _linkTo, Vector2 _coords) {
		id = _id;
		linkTo = _linkTo;
		coords = _coords;
	}
}
