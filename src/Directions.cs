/// <summary>
/// Byte-sized direction: LEFT 0, DOWN 1, RIGHT 2, UP 3, then NONE 4 and BLOCKED 5.
/// </summary>
public enum Directions : byte {
	LEFT,
	DOWN,
	RIGHT,
	UP,
	NONE,
	BLOCKED
}
