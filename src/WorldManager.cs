using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using Google2u;
using UnityEngine;

/// <summary>
/// Builds world-map areas from LevelSelectorDatas, loads levels and answers what stands on each
/// cell of the loaded map.
/// </summary>
public class WorldManager : MonoBehaviour {

	public CameraHandler cameraHandler;
	public Level level;

	Dictionary<Vector2, BlockData> tiles = new Dictionary<Vector2, BlockData>();

	void Awake() {
		SharedData.worldManager = this;
	}

	/// <summary>
	/// Builds the level of a world-map area from its row and loads it; an unknown id loads nothing.
	/// </summary>
	public void LoadLevel(string id) {
		var row = LevelSelectorDatas.Instance.GetRow(id);
		if (row == null)
			return;
		var area = new Level(LevelType.LevelSelector, id, row._displayName, row._theme, row._map, string.Empty,
			Split(row._doors, '|'), new List<string>(), Split(row._levels, '|'), Split(row._prefab, '|'), row._nextLevel,
			true, row._autoClose, false, row._persistent, row._follow, 0, 0, 0, new List<float>(),
			ThemeData.Instance.GetRow(row._theme), row._temple, string.Empty,
			Split(row._doorKeyCosts, ',').Select(int.Parse).ToList(), row._robotSkin);
		Load(area);
	}

	static List<string> Split(string cell, char separator) {
		return cell.Split(new[] { separator }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
	}

	/// <summary>
	/// Loads any level: the player goes to its start point, or else to the first door link on the
	/// map, then the theme and the camera follow.
	/// </summary>
	public void Load(Level newLevel) {
		level = newLevel;
		SharedData.width = level.width;
		SharedData.height = level.height;
		tiles.Clear();
		for (int i = 0; i < level.blocks.Count; i++) {
			level.blocks[i].id = i;
			tiles[level.blocks[i].position] = level.blocks[i];
		}
		var start = level.startPoint;
		foreach (var link in level.links.Values) {
			if (start != new Vector2(-1, -1))
				break;
			start = link.coords;
		}
		SharedData.gameplay.history.Clear();
		SharedData.player.WarpTo(start);
		if (level.themeColors != null)
			ApplyTheme(level.themeColors, true);
		cameraHandler.Follow(level.follow);
		cameraHandler.AdjustScreen();
	}

	/// <summary>
	/// A wall cell, or a cell outside the map.
	/// </summary>
	public bool isWall(int x, int y) {
		var tile = getTile(new Vector2(x, y));
		return !Inside(new Vector2(x, y)) || (tile != null && tile.isWall);
	}

	public BlockData getTile(Vector2 cell) {
		BlockData tile;
		return tiles.TryGetValue(cell, out tile) ? tile : null;
	}

	public BlockData getNonWalkableTile(int x, int y) {
		var tile = getTile(new Vector2(x, y));
		return tile != null && !tile.walkable ? tile : null;
	}

	bool Inside(Vector2 cell) {
		return cell.x >= 0 && cell.y >= 0 && cell.x < level.width && cell.y < level.height;
	}

	public bool IsWalkable(Vector2 cell) {
		var tile = getTile(cell);
		return Inside(cell) && (tile == null || tile.walkable);
	}

	public void MoveBlock(BlockData block, Vector2 cell) {
		tiles.Remove(block.position);
		block.position = cell;
		tiles[cell] = block;
	}

	/// <summary>
	/// Puts the theme's colour behind the map, eased over a second when transition is set.
	/// </summary>
	public void ApplyTheme(ThemeDataRow theme, bool transition) {
		var cam = cameraHandler.cam;
		var from = cam.backgroundColor;
		if (transition)
			DOTween.To(t => { cam.backgroundColor = Color.Lerp(from, theme._backgroundColor, t); }, 0, 1, 1f).SetEase(Ease.Linear);
		else
			cam.backgroundColor = theme._backgroundColor;
	}
}
