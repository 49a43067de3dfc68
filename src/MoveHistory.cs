using UnityEngine;

public enum Sides
{
    R,UR,U,UL,L,DL,D,DR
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
		// Any value above UP, such as NONE, BLOCKED or an int cast to the enum, is replaced with
		// DOWN.
		if(dir > Directions.UP)
			dir = Directions.DOWN;
		
		this.pos = pos;
		this.dir = dir;
		this.blocks = blocks;
	}
}
