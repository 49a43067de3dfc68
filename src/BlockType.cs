/// <summary>
/// Esse enum tem os possíveis valores de caracteres utilizados
/// no level.
/// Reference: https://en.wikipedia.org/wiki/List_of_Unicode_characters
/// </summary>
public enum BlockType {
	/// <summary>
	/// Each value is a character code, so (char)HORIZONTAL is '#'. No value here also appears in
	/// Elements, so a level character maps to at most one of the two.
	/// </summary>
	HORIZONTAL = 35,
	VERTICAL = 36,
	HORIZONTAL_ALL = 167,
    HORIZONTAL_ALL_2 = 165,
	VERTICAL_ALL = 163,
    VERTICAL_ALL_2 = 162,
	OMNI_ALL = 37,
	OMNI_ALL_2 = 177,
	OMNI_ALL_3 = 358,
	ALONE_LEFT = 8592,
	ALONE_DOWN = 8595,
	ALONE_RIGHT = 8594,
	ALONE_UP = 8593,
	ALONE_HORIZONTAL = 8596,
	ALONE_VERTICAL = 8597,
	ALONE_OMNI = 43,
	RECEPTOR_WALL = 9679, // 9679 https://unicode-table.com/en/25CF/
	RECEPTOR = 169, //Receptor is receptorWall with no wall
	RECEPTOR_ACTIVATOR = 9674 // 9674 1right receptor 2wrong receptor //Everything that's static has got the receptor on its side
}
