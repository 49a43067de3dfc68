/*
 * Describes one map cell whose char is used as its type code. The constructor derives walkable
 * from that code: a pushable block or any of the listed walls, doors and obstacles cannot be
 * walked on, and every other code can. CanMove then tells from the block kind which ways a push
 * may go; the player's move logic reads both.
 */
using System;
using UnityEngine;

/// <summary>
/// One non-empty map cell: an element such as a wall or a door, or a block that can be pushed.
/// </summary>
public class BlockData {
	public char type;
	public int id;
	public Vector2 position;
	public GameObject gameObject;
	public bool walkable;

	public BlockData(char _type, int _id, int _x, int _y, GameObject _gameObject) {
		type = _type;
		id = _id;
		position = new Vector2(_x, _y);
		gameObject = _gameObject;
		// Walkable starts true for any non-block code, and the switch below clears it for the
		// listed elements, so a plain floor code stays walkable.
		walkable = !isBlock;
		switch ((Elements)_type) {
			case Elements.wall:
			case Elements.invWall:
			case Elements.upWall:
			case Elements.door:
			case Elements.doorPremium:
			case Elements.advanceWall:
			case Elements.ObstacleFire:
			case Elements.ObstacleIce:
			case Elements.ObstacleAir:
			case Elements.ObstacleStone:
				walkable = false;
				break;
		}
	}

	public bool isBlock {
		// The char's code is the BlockType value, so the test casts it to int before looking it
		// up.
		get { return Enum.IsDefined(typeof(BlockType), (int)type); }
	}

	public bool isWall {
		get { return type == (char)Elements.wall || type == (char)Elements.invWall || type == (char)Elements.upWall; }
	}

	/// <summary>
	/// Whether this block can be pushed that way, as BlockType's names say.
	/// </summary>
	public bool CanMove(Directions dir) {
		// Non-block codes return early, before the char is cast to BlockType; a BlockType member
		// not listed below falls to default and cannot be pushed.
		if (!isBlock)
			return false;
		bool horizontal = dir == Directions.LEFT || dir == Directions.RIGHT;
		bool vertical = dir == Directions.UP || dir == Directions.DOWN;
		switch ((BlockType)type) {
			case BlockType.HORIZONTAL:
			case BlockType.HORIZONTAL_ALL:
			case BlockType.HORIZONTAL_ALL_2:
			case BlockType.ALONE_HORIZONTAL:
				return horizontal;
			case BlockType.VERTICAL:
			case BlockType.VERTICAL_ALL:
			case BlockType.VERTICAL_ALL_2:
			case BlockType.ALONE_VERTICAL:
				return vertical;
			case BlockType.OMNI_ALL:
			case BlockType.OMNI_ALL_2:
			case BlockType.OMNI_ALL_3:
			case BlockType.ALONE_OMNI:
				return horizontal || vertical;
			case BlockType.ALONE_LEFT:
				return dir == Directions.LEFT;
			case BlockType.ALONE_RIGHT:
				return dir == Directions.RIGHT;
			case BlockType.ALONE_UP:
				return dir == Directions.UP;
			case BlockType.ALONE_DOWN:
				return dir == Directions.DOWN;
			default:
				return false;
		}
	}
}
