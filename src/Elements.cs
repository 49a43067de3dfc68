/// <summary>
/// Esse enum tem os possíveis valores de caracteres utilizados
/// no level.
/// Reference: https://en.wikipedia.org/wiki/List_of_Unicode_characters
/// </summary>
public enum Elements {
	/// <summary>
	/// Each value is a character code, so (char)emtpyChar is '.'. Codes must stay distinct from
	/// those in BlockType.
	/// </summary>
	emtpyChar = 46,
	wall = 9608,
	invWall = 9642,
	upWall = 9633,
	entry = 164,
	exit = 62,
	nextLevel = 126,
	pathToNextLevel = 8230,
	levelSelector = 8225,
	pathToLevelSelector = 8224,
	advanceWall = 166,
	infoLevel = 9824,
	gotoLevel = 9830, //go to level
	infoBlock = 9829, //información dos blocos
	scale = 9827, //Escada
	door = 61,
	doorPremium = 8776,
	ArrowUp = 8607,
	ArrowDown = 8609,
	ArrowLeft = 8606,
	ArrowRight = 8608,
	ObstacleFire = 402, //+, -, *, /
	ObstacleIce = 238, //efeito neve
	ObstacleAir = 226,
	ObstacleStone = 349, //pedra
	Tools = 64, //Pegar chave (Adionar uma sprite de chave na StateMachine de obstacleTools)
	UI_Shortcut_extend = 223,
	UI_Shortcut_amo = 222,
	UI_Shortcut_skin = 230,
    SaveRobotQuest = 33
}
