using UnityEngine;

public enum Sides
{
    R,UR,U,UL,L,DL,D,DR
}

public enum Directions
{
	UP,
	DOWN,
	LEFT,
	RIGHT,
}

/// <summary>
/// One recorded player move: the position, direction and block data kept for undo.
/// </summary>
public class MoveHistory 
{
	public Vector2 pos;
	public Directions dir;
	public int[] blocks;

	public MoveHistory(){}
    
	public MoveHistory(Vector2 pos, Directions dir, int[] blocks)
	{
		// Any value above RIGHT, such as an int cast to the enum, is replaced with DOWN. Negative
		// values pass through unchanged.
		if(dir > Directions.RIGHT)
			dir = Directions.DOWN;
		
		this.pos = pos;
		this.dir = dir;
		this.blocks = blocks;
	}
}
