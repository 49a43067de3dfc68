/*
 * Holds a fixed table of 70 level-selector rows, each built from string literals in the private
 * constructor and appended to Rows in SID0 to SID69 order. A single shared instance is created
 * lazily on the first read of Instance. Callers then look rows up either by a rowIds value or by
 * that value's name as text. Both lookup paths turn the identifier into an integer and index Rows
 * directly, so the order of the Rows.Add calls, the rowIds enumeration and rowNames must stay
 * aligned. Name lookups that fail are logged through Unity's Debug.LogError and yield null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
/// <summary>
/// Implements IGoogle2uDB over a list of LevelSelectorDatasRow objects. The class is sealed and its
/// constructor is private, so outside code reaches the data only through Instance.
/// </summary>
public sealed class LevelSelectorDatas : IGoogle2uDB
{
	/// <summary>
	/// Names in the same order as rowIds and the Rows.Add calls: index i holds "SID" followed by i,
	/// for i from 0 to 69. Nothing in this class cross-checks this array against Rows, so adding a
	/// row means appending here, to rowIds and to the constructor together.
	/// </summary>
	public string[] rowNames =
	{
		"SID0", "SID1", "SID2", "SID3", "SID4", "SID5", "SID6", "SID7", "SID8", "SID9", "SID10", "SID11", "SID12", "SID13", "SID14", "SID15", "SID16", "SID17", "SID18", "SID19", "SID20", "SID21", "SID22", "SID23", "SID24", "SID25", "SID26", "SID27", "SID28", "SID29", "SID30", "SID31", "SID32", "SID33", "SID34", "SID35", "SID36", "SID37", "SID38", "SID39", "SID40", "SID41", "SID42", "SID43", "SID44", "SID45", "SID46", "SID47", "SID48", "SID49", "SID50", "SID51", "SID52", "SID53", "SID54", "SID55", "SID56", "SID57", "SID58", "SID59", "SID60", "SID61", "SID62", "SID63", "SID64", "SID65", "SID66", "SID67", "SID68"
		, "SID69"
	};
	/// <summary>
	/// Filled once by the constructor. A row's position in this list equals its rowIds value, so
	/// Rows[22] is the SID22 row. The list is public and mutable, and inserting or removing an
	/// element shifts every later position, which makes both GetRow overloads return the wrong row.
	/// </summary>
	public List<LevelSelectorDatasRow> Rows = new List<LevelSelectorDatasRow>();

	/// <summary>
	/// Adds exactly 70 rows, SID0 through SID69, in ascending order, and runs once, when the nested
	/// holder is first initialised. Every argument is a string literal: flags are written as "TRUE"
	/// or "FALSE" and numbers as text such as "40". Maps are verbatim @-strings whose continuation
	/// lines start at column zero. Indenting those lines would put spaces into the map text, and
	/// the file's own line endings become the separators between map lines.
	/// </summary>
	private LevelSelectorDatas()
	{
		// Argument order for every row: id, its number as text, a theme, a free-text description,
		// the multi-line map, "0" or "1", a display name, a name such as "SpaceLanding",
		// pipe-separated letter:SID pairs, pipe-separated LIDs, a skin name, an empty string, a
		// comma-separated number list, "TRUE"/"FALSE", a number, "TRUE"/"FALSE", "TRUE"/"FALSE",
		// and a final empty string.
		Rows.Add(new LevelSelectorDatasRow(
			"SID0",
			"0",
			"Space",
			"Intro & Tutorial",
			@"██♦██████████████
██♠██████████████
██.██████████████
██.██████████████
██.█♥████████████
██↟..♠¦♠.♠.♠.♠¦.V
█████♦█♦█♦█♦█♦███",
			"0",
			"Space",
			"SpaceLanding",
			"A:SID0|V:SID2",
			"LID0|LID6|LID7|LID8|LID9|LID10",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Differs from SID0 only in its description and in the fifteenth argument, "5" instead of
		// "0". Its map, its pairs (A to SID0, V to SID2) and its six LIDs are the same text as
		// SID0's.
		Rows.Add(new LevelSelectorDatasRow(
			"SID1",
			"1",
			"Space",
			"First levels",
			@"██♦██████████████
██♠██████████████
██.██████████████
██.██████████████
██.█♥████████████
██↟..♠¦♠.♠.♠.♠¦.V
█████♦█♦█♦█♦█♦███",
			"0",
			"Space",
			"SpaceLanding",
			"A:SID0|V:SID2",
			"LID0|LID6|LID7|LID8|LID9|LID10",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"5",
			"FALSE",
			"FALSE",
			string.Empty));
		// The map contains the letters V, W and Z, matching its three pairs: V goes with SID1, W
		// with SID3 and Z with SID5. In most rows a letter in the pair string also appears in the
		// map and is matched with another row's id. The sixth argument is "1" here, as it is for
		// SID5, SID8, SID9, SID12 and a group of later rows.
		Rows.Add(new LevelSelectorDatasRow(
			"SID2",
			"2",
			"Forest",
			"First levels Key Door.Introduce new bloc for next level",
			@"████████W█████████
████████.█████████
████████.█████████
████████.█████████
████████.█████████
████████.█████████
████████.█████████
████████.█████████
████████.█████████
████████↟█████████
████████=█████████
V......↞..●.●.●.●Z
██████████████████
██████████████████",
			"1",
			"Wild Forest",
			"ForestIntro",
			"V:SID1|W:SID3|Z:SID5",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Nine LIDs, LID11 to LID19. Pair W:SID2 matches the W at the top-left of the map, and
		// A:SID4 matches the A that ends the fourth map line. The fifteenth argument is "15".
		Rows.Add(new LevelSelectorDatasRow(
			"SID3",
			"3",
			"Forest",
			"New block type (V)",
			@"█W████████████████████
█.████████████████████
█.█♥██████████████████
█↟.♠¦♠.♠.♠.♠¦♠.♠.♠.♠¦A
███♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"Wild Forest",
			"ForestLanding",
			"W:SID2|A:SID4",
			"LID11|LID12|LID13|LID14|LID15|LID16|LID17|LID18|LID19",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"15",
			"FALSE",
			"FALSE",
			string.Empty));
		// First row with a skin name and with "TRUE" in the fourteenth argument; the fifteenth
		// argument is "40". It has a single LID, LID20.
		Rows.Add(new LevelSelectorDatasRow(
			"SID4",
			"4",
			"Forest",
			"Mix of two blocks",
			@"██████.██████
██████.██████
███.......███
███.██.██.███
█████...█████
A...█.!.█...V
♥██.█...█.███
███.█████.███
███...♠¦..███
██████♦██████",
			"0",
			"Wild Forest",
			"ForestTempleEntrance",
			"A:SID3|V:SID5",
			"LID20",
			"skin_pr7_blue",
			string.Empty,
			string.Empty,
			"TRUE",
			"40",
			"FALSE",
			"FALSE",
			string.Empty));
		// Reuses SID2's map shape and pair letters, with Z now paired with SID2. Since SID2's Z is
		// paired with SID5, the two rows reference each other through the same letter.
		Rows.Add(new LevelSelectorDatasRow(
			"SID5",
			"5",
			"China",
			"Door Mix of two blocks",
			@"████████W█████████
████████.█████████
████████.█████████
████████.█████████
████████.█████████
████████.█████████
████████.█████████
████████.█████████
████████.█████████
████████↟█████████
████████=█████████
V......↞..█.█.█.█.
████████.█████████
████████Z█████████",
			"1",
			"China",
			"ChinaIntro",
			"V:SID4|W:SID6|Z:SID2",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Same map text as SID3, with W paired back to SID5 and A on to SID7. The fifteenth
		// argument is "55".
		Rows.Add(new LevelSelectorDatasRow(
			"SID6",
			"6",
			"China",
			"New block type (HA)",
			@"█W████████████████████
█.████████████████████
█.█♥██████████████████
█↟.♠¦♠.♠.♠.♠¦♠.♠.♠.♠¦A
███♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"China",
			"China",
			"W:SID5|A:SID7",
			"LID21|LID22|LID23|LID24|LID25|LID26|LID27|LID28|LID29",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"55",
			"FALSE",
			"FALSE",
			string.Empty));
		// Skin skin_panda with "TRUE" in the fourteenth argument. Unlike SID4, the fifteenth
		// argument stays "0".
		Rows.Add(new LevelSelectorDatasRow(
			"SID7",
			"7",
			"China",
			"Door Mix of HA + rest",
			@"██████.██████
███.██.██.███
██.........██
███.██.██.███
█████...█████
A...█.!.█...V
♥██.█...█.███
███.█████.███
██.....¦...██
███.██♠██.███
██████♦██████",
			"0",
			"China",
			"ChinaTempleEntrance",
			"A:SID6|V:SID8",
			"LID30",
			"skin_panda",
			string.Empty,
			string.Empty,
			"TRUE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID8",
			"8",
			"Desert",
			"Door",
			@"████████A███████B███████C███████D██████████
███...██.██...██.██...██.██...██.██...█████
███.▪.██=██.▪.██=██.▪.██=██.▪.██=██.▪.█████
█.....................âââââ.............███
█......................âââ...............██
█.........................................█
█....▪▪▪.........................▪▪▪......K
V.....ß▪▪........................▪Þ.......L
█....▪▪▪▪........................▪▪▪......M
█.....▪▪..................................█
█....▪▪..................................██
█....▪..................................███
███.▪.██.██.▪.██.██.▪.██.██.▪.██.██.▪.█████
███...██.██...██.██...██.██...██.██...ƒ...E
████████F███████G███████H███████I██████████",
			"1",
			"Open Hub 1",
			"OpenHub",
			"K:SID9|L:SID9|M:SID9|V:SID7|A:SID10|B:SID13|C:SID16|D:SID19|E:SID21|F:SID12|G:SID15|H:SID18|I:SID20",
			string.Empty,
			string.Empty,
			string.Empty,
			"1,2,2,4",
			"FALSE",
			"0",
			"TRUE",
			"FALSE",
			string.Empty));
		// K, L and M pair back with SID8, mirroring SID8's own K, L and M to SID9. V, W and X on
		// the right all pair with SID22, A with SID26 and F with SID31. The thirteenth argument is
		// a single "1".
		Rows.Add(new LevelSelectorDatasRow(
			"SID9",
			"9",
			"Fields",
			"New block type (VA)",
			@"██████████A██████████
██████████.██████████
██████████≈██████████
███...............███
K................ƒ..V
L...............ƒ...W
M................ƒ..X
███...............███
██████████.██████████
██████████F██████████",
			"1",
			"Fields",
			"FieldsHub",
			"K:SID8|L:SID8|M:SID8|V:SID22|W:SID22|X:SID22|A:SID26|F:SID31",
			string.Empty,
			string.Empty,
			string.Empty,
			"1",
			"FALSE",
			"0",
			"TRUE",
			"FALSE",
			string.Empty));
		// First of the chain SID10, SID11, SID12, entered from SID8's A. SID12 then pairs back to
		// SID8 through both A and F.
		Rows.Add(new LevelSelectorDatasRow(
			"SID10",
			"10",
			"Desert",
			"Door Mix of VA + rest",
			@"██████████████████████
██████████████████████
███♥██████████████████
█↡.♠.♠.♠.♠.♠.♠.♠.♠.♠.B
█A█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"Desert",
			"DesertLanding",
			"A:SID8|B:SID11",
			"LID31|LID32|LID33|LID34|LID35|LID36|LID37|LID38|LID39",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Ten LIDs, LID40 to LID49, one more than SID10. The fourteenth argument is "TRUE" while
		// the skin argument is empty.
		Rows.Add(new LevelSelectorDatasRow(
			"SID11",
			"11",
			"Desert",
			"Door Mix of VA + rest",
			@"████████████████████████
████████████████████████
███♥████████████████████
B..♠.♠.♠.♠.♠.♠.♠.♠.♠.♠¦C
███♦█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"Desert",
			"DesertLanding2",
			"B:SID10|C:SID12",
			"LID40|LID41|LID42|LID43|LID44|LID45|LID46|LID47|LID48|LID49",
			string.Empty,
			string.Empty,
			string.Empty,
			"TRUE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// The sixth argument is "1" and the fourteenth is "FALSE", with skin skin_qa1_white and
		// the single LID LID50.
		Rows.Add(new LevelSelectorDatasRow(
			"SID12",
			"12",
			"Desert",
			"Door",
			@"██████F██████
██████.██████
█.█.......█.█
███.██.██.███
█████...█████
C...█.!.█...A
♥██.█...█.███
███.█████.███
█.█....¦..█.█
██████♠██████
██████♦██████",
			"1",
			"Desert",
			"DesertTempleEntrance",
			"C:SID11|A:SID8|F:SID8",
			"LID50",
			"skin_qa1_white",
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Start of the SID13, SID14, SID15 chain, entered from SID8's B. SID15 returns to SID8
		// through B and G, and SID8's G is paired with SID15.
		Rows.Add(new LevelSelectorDatasRow(
			"SID13",
			"13",
			"LavaRift",
			"New block type (O)",
			@"██████████████████████
██████████████████████
███♥██████████████████
█↡.♠.♠.♠.♠.♠.♠.♠.♠.♠.X
█B█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"lava riff",
			"LavaRiftLanding",
			"B:SID8|X:SID14",
			"LID51|LID52|LID53|LID54|LID55|LID56|LID57|LID58|LID59",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID14",
			"14",
			"LavaRift",
			string.Empty,
			@"█████████████████████████
█████████████████████████
███♥█████████████████████
X..♠.♠.♠.♠.♠.♠.♠.♠.♠.♠¦.C
███♦█♦█♦█♦█♦█♦█♦█♦█♦█♦███",
			"0",
			"lava riff",
			"LavaRiftLanding2",
			"X:SID13|C:SID15",
			"LID60|LID61|LID62|LID63|LID64|LID65|LID66|LID67|LID68|LID69",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID15",
			"15",
			"LavaRift",
			string.Empty,
			@"██████G██████
██...█.█...██
██.█.....█.██
██..██.██..██
███.█...█████
C...█.!.█...B
♥██ƒ█...█.███
██..█████..██
██.█.ƒ.¦.█.██
██...█♠█...██
██████♦██████",
			"0",
			"lava riff",
			"LavaRiftTempleEntrance",
			"C:SID14|B:SID8|G:SID8",
			"LID70",
			"skin_mr8_black",
			string.Empty,
			string.Empty,
			"TRUE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Start of the SID16, SID17, SID18 chain, entered from SID8's C. SID18 returns to SID8
		// through C and H, and SID8's H is paired with SID18.
		Rows.Add(new LevelSelectorDatasRow(
			"SID16",
			"16",
			"Volcano",
			string.Empty,
			@"██████████████████████
██████████████████████
███♥██████████████████
█↡.♠.♠.♠.♠.♠.♠.♠.♠.♠.X
█C█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"1",
			"Volcano",
			"VolcanoLanding",
			"C:SID8|X:SID17",
			"LID281|LID282|LID283|LID284|LID285|LID286|LID287|LID288|LID289",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID17",
			"17",
			"Volcano",
			string.Empty,
			@"████████████████████████
████████████████████████
███♥████████████████████
X..♠.♠.♠.♠.♠.♠.♠.♠.♠.♠¦A
███♦█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"Volcano",
			"VolcanoLanding2",
			"X:SID16|A:SID18",
			"LID289|LID290|LID291|LID292|LID293|LID294|LID295|LID296|LID297|LID298|LID299",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID18",
			"18",
			"Volcano",
			string.Empty,
			@"██████H██████
██.█.█.█.█.██
██.........██
██.███.███.██
█████...█████
A...█.!.█...C
♥██.█...█.███
██..█████..██
██.....¦...██
██.█.█♠█.█.██
██████♦██████",
			"0",
			"Volcano",
			"VolcanoTempleEntrance",
			"A:SID17|C:SID8|H:SID8",
			"LID300",
			"skin_pr5",
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Start of the two-row chain SID19, SID20, entered from SID8's D. SID20 pairs back to SID8
		// through D and I, matching SID8's I:SID20.
		Rows.Add(new LevelSelectorDatasRow(
			"SID19",
			"19",
			"ForestOnFire",
			string.Empty,
			@"██████████████████████
██████████████████████
███♥██████████████████
█↡.♠.♠.♠.♠.♠.♠.♠.♠.♠¦C
█D█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"Forest On Fire",
			"ForestOnFireLanding",
			"D:SID8|C:SID20",
			"LID71|LID72|LID73|LID74|LID75|LID76|LID77|LID78|LID79",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID20",
			"20",
			"ForestOnFire",
			string.Empty,
			@"██████I██████
███..█.█..███
██.........██
██..██.██..██
█████...█████
C...█.!.█...D
♥██.█...█.███
██..█████..██
██.....¦...██
███..█♠█..███
██████♦██████",
			"0",
			"Forest On Fire",
			"ForestOnFireTempleEntrance",
			"C:SID19|D:SID8|I:SID8",
			"LID80",
			"skin_fr8_red",
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Entered through SID8's E. It lists nine pairs: F, G and H go with SID67; I, J, K and L
		// with SID65; Y with SID69. Those rows pair back with SID21 through the same letters. Its
		// eighth argument is empty.
		Rows.Add(new LevelSelectorDatasRow(
			"SID21",
			"21",
			"China",
			string.Empty,
			@"██████████████H████████████I██████
E..............................███
█████████.████████████████████.███
█...██....████████████████████.███
███.██.████......................█
███.██....█.███.████████████████.█
███.█████.█.███.██...█████...███.█
███.██....█.███.██......██...██..J
F......████.███.██...██.███.███.██
██████....█.███.███████.███.██████
█████████.█.███.........███......K
██████....█.███████████████.██████
█......████.███.........███.██████
██████..........███.███........███
████████G██████████Y██████████L███",
			"0",
			"Wild Forest",
			string.Empty,
			"E:SID8|F:SID67|G:SID67|H:SID67|I:SID65|J:SID65|K:SID65|L:SID65|Y:SID69",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"TRUE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID22",
			"22",
			"China",
			string.Empty,
			@"████████B███████C███████D██████████████████████████
███...██.██...██.██...██.██...█████...█████...█████
███.▪.██=██.▪.██=██.▪.██=██.▪.█████.▪.█████.▪.█████
█.............█...█...█...█...██..............îî███
█.............██████████████████...........îîîî...█
█............███████████████████..........îî......█
V....▪▪▪....███████████████████..........▪▪▪....□.█
W.....ß▪....██████████████████...........▪Þ.....□.Z
X....▪▪▪....██████████████████...........▪▪▪....□.█
█...........███████████████████..........îî.......█
█............██████████████████..........îîî......█
█............███..............█..........îî.....███
███.▪.██.██.▪.██.██.▪.██.██.▪.█████.▪.█████.▪.█████
███...██.██...██.██...██.██...█████...█████...█████
████████G███████H███████I██████████████████████████",
			"0",
			"Space",
			"OpenHub2",
			"V:SID9|W:SID9|X:SID9|Z:SID42|A:SID29|B:SID32|C:SID35|D:SID38|E:SID41|F:SID31|G:SID34|H:SID37|I:SID40|J:SID38|K:SID40",
			string.Empty,
			string.Empty,
			string.Empty,
			"1,1,1,2,4",
			"FALSE",
			"0",
			"TRUE",
			"FALSE",
			string.Empty));
		// Display name "Aquatic", with W paired with SID8 and V with SID22. The sixteenth argument
		// is "TRUE".
		Rows.Add(new LevelSelectorDatasRow(
			"SID23",
			"23",
			"China",
			string.Empty,
			@"███████████████████████████████
████████████████████████████±.V
█.........................±%..█
█...........................±%█
█..........................%..█
W..████████████████████████████
███████████████████████████████",
			"0",
			"Aquatic",
			"Aquarium",
			"W:SID8|V:SID22",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"TRUE",
			"FALSE",
			string.Empty));
		// The only row that passes string.Empty as its map. Its K, L and M pairs all name SID8,
		// and its eighth argument is "WIP".
		Rows.Add(new LevelSelectorDatasRow(
			"SID24",
			"24",
			"China",
			string.Empty,
			string.Empty,
			"0",
			"Space",
			"WIP",
			"K:SID8|L:SID8|M:SID8",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// A three-line map with a single pair, W:SID22. It carries the same "1,1,1,2,4" list as
		// SID22 and "TRUE" in the sixteenth argument.
		Rows.Add(new LevelSelectorDatasRow(
			"SID25",
			"25",
			"China",
			string.Empty,
			@"██████████████████████████████████
W........█████████████████████████
██████████████████████████████████",
			"0",
			"Space",
			"WIP",
			"W:SID22",
			string.Empty,
			string.Empty,
			string.Empty,
			"1,1,1,2,4",
			"FALSE",
			"0",
			"TRUE",
			"FALSE",
			string.Empty));
		// Start of a six-row chain, SID26 to SID31, entered from SID9's A. SID31 pairs back with
		// SID9 through A and F.
		Rows.Add(new LevelSelectorDatasRow(
			"SID26",
			"26",
			"Fields",
			string.Empty,
			@"████████████████████████
████████████████████████
████████████████████████
████████████████████████
███♥████████████████████
█↡.♠.♠.♠.♠.♠.♠.♠.♠.♠.♠.X
█A█♦█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"1",
			"Fields",
			"FieldsLanding",
			"A:SID9|X:SID27",
			"LID81|LID82|LID83|LID84|LID85|LID86|LID87|LID88|LID89|LID90",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// The middle link of the chain: X pairs back with SID26 and Z forward with SID28, over ten
		// LIDs, LID91 to LID100.
		Rows.Add(new LevelSelectorDatasRow(
			"SID27",
			"27",
			"Fields",
			string.Empty,
			@"████████████████████████
████████████████████████
████████████████████████
████████████████████████
███♥████████████████████
X..♠.♠.♠.♠.♠.♠.♠.♠.♠.♠.Z
███♦█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"Fields",
			"FieldsLanding2",
			"X:SID26|Z:SID28",
			"LID91|LID92|LID93|LID94|LID95|LID96|LID97|LID98|LID99|LID100",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Passes skin_pr5 with an empty LID list. It forwards through A to SID29 instead of ending
		// the chain.
		Rows.Add(new LevelSelectorDatasRow(
			"SID28",
			"28",
			"Fields",
			string.Empty,
			@"███████████
███████████
███████████
███████████
███████████
███████████
███████████
Z.........A
███████████",
			"0",
			"Fields",
			"FieldsLanding3",
			"Z:SID27|A:SID29",
			string.Empty,
			"skin_pr5",
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Starts the Fields2 part of the chain, with "1" in the sixth argument. A pairs back with
		// SID28 and X forward with SID30.
		Rows.Add(new LevelSelectorDatasRow(
			"SID29",
			"29",
			"Fields2",
			string.Empty,
			@"████████████████████████
████████████████████████
████████████████████████
████████████████████████
███♥████████████████████
A..♠.♠.♠.♠.♠.♠.♠.♠.♠...X
███♦█♦█♦█♦█♦█♦█♦█♦█♦████",
			"1",
			"Fields2",
			"Fields2Landing",
			"A:SID28|X:SID30",
			"LID101|LID102|LID103|LID104|LID105|LID106|LID107|LID108|LID109",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID30",
			"30",
			"Fields2",
			string.Empty,
			@"████████████████████████
████████████████████████
████████████████████████
████████████████████████
███♥████████████████████
X..♠.♠.♠.♠.♠.♠.♠.♠.♠.♠.B
███♦█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"Fields2",
			"Fields2Landing2",
			"X:SID29|B:SID31",
			"LID110|LID111|LID112|LID113|LID114|LID115|LID116|LID117|LID118|LID119",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Last row of the SID26 chain. B pairs with SID30, and A and F pair with SID9, which pairs
		// F with this row.
		Rows.Add(new LevelSelectorDatasRow(
			"SID31",
			"31",
			"Fields2",
			string.Empty,
			@"██████F██████
██.........██
██.███.███.██
██..██.██..██
█████...█████
B...█.!.█...A
♥█..█...█..██
██.███████.██
██.█...¦.█.██
██...█♠█...██
██████♦██████",
			"0",
			"Fields2",
			"Fields2TempleEntrance",
			"B:SID30|A:SID9|F:SID9",
			"LID120",
			"skin_pr5",
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Start of SID22's B chain, SID32 to SID34. SID34 returns to SID22 through B and G.
		Rows.Add(new LevelSelectorDatasRow(
			"SID32",
			"32",
			"IceCave",
			string.Empty,
			@"██████████████████████
██████████████████████
███♥██████████████████
█↡.♠.♠.♠.♠.♠.♠.♠.♠.♠.X
█B█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"1",
			"IceCave",
			"IceCaveLanding",
			"B:SID22|X:SID33",
			"LID121|LID122|LID123|LID124|LID125|LID126|LID127|LID128|LID129",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID33",
			"33",
			"IceCave",
			string.Empty,
			@"████████████████████████
████████████████████████
███♥████████████████████
X..♠.♠.♠.♠.♠.♠.♠.♠.♠.♠¦A
███♦█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"IceCave",
			"IceCaveLanding2",
			"X:SID32|A:SID34",
			"LID130|LID131|LID132|LID133|LID134|LID135|LID136|LID137|LID138|LID139",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID34",
			"34",
			"IceCave",
			string.Empty,
			@"██████G██████
██.█.█.█.█.██
█...........█
██.███.███.██
█...██.██...█
██.███.███.██
█████...█████
A...█.!.█...B
♥██.█...█.███
██..█████..██
█......¦....█
██.█.█♠█.█.██
██████♦██████",
			"0",
			"IceCave",
			"IceCaveTempleEntrance",
			"A:SID33|B:SID22|G:SID22",
			"LID140",
			"skin_pr5",
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Start of SID22's C chain, SID35 to SID37. SID37 pairs with SID22 through C and H.
		Rows.Add(new LevelSelectorDatasRow(
			"SID35",
			"35",
			"SnowForest",
			string.Empty,
			@"██████████████████████
██████████████████████
███♥██████████████████
█↡.♠.♠.♠.♠.♠.♠.♠.♠.♠.X
█C█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"1",
			"SnowForest",
			"SnowForestLanding",
			"C:SID22|X:SID36",
			"LID141|LID142|LID143|LID144|LID145|LID146|LID147|LID148|LID149",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID36",
			"36",
			"SnowForest",
			string.Empty,
			@"████████████████████████
████████████████████████
███♥████████████████████
X..♠.♠.♠.♠.♠.♠.♠.♠.♠.♠¦A
███♦█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"SnowForest",
			"SnowForestLanding2",
			"X:SID35|A:SID37",
			"LID150|LID151|LID152|LID153|LID154|LID155|LID156|LID157|LID158|LID159",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID37",
			"37",
			"SnowForest",
			string.Empty,
			@"██████H██████
██.███.███.██
█.█.......█.█
███.██.██.███
█████...█████
A...█.!.█...C
♥██.█...█.███
███.█████.███
█.█....¦..█.█
██.███♠███.██
██████♦██████",
			"0",
			"SnowForest",
			"SnowForestTempleEntrance",
			"A:SID37|C:SID22|H:SID22",
			"LID160",
			"skin_pr5",
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Start of SID22's D chain, SID38 to SID40. SID40 pairs with SID22 through D and I.
		Rows.Add(new LevelSelectorDatasRow(
			"SID38",
			"38",
			"IceCliffs",
			string.Empty,
			@"██████████████████████
██████████████████████
███♥██████████████████
█↡.♠.♠.♠.♠.♠.♠.♠.♠.♠.X
█D█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"1",
			"IceCliffs",
			"IceCliffsLanding",
			"D:SID22|X:SID39",
			"LID161|LID162|LID163|LID164|LID165|LID166|LID167|LID168|LID169",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID39",
			"39",
			"IceCliffs",
			string.Empty,
			@"████████████████████████
████████████████████████
███♥████████████████████
X..♠.♠.♠.♠.♠.♠.♠.♠.♠.♠¦A
███♦█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"IceCliffs",
			"IceCliffsLanding2",
			"X:SID38|A:SID40",
			"LID170|LID171|LID172|LID173|LID174|LID175|LID176|LID177|LID178|LID179",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID40",
			"40",
			"IceCliffs",
			string.Empty,
			@"███████I███████
██.████.████.██
█.█.........█.█
███.███.███.███
███.███.███.███
██████...██████
A...██.!.██...D
♥██.██...██.███
███.███████.███
███.███████.███
█.█.....¦...█.█
██.████♠████.██
███████♦███████",
			"0",
			"IceCliffs",
			"IceCliffsTempleEntrance",
			"A:SID39|D:SID22|I:SID22",
			"LID180",
			"skin_pr5",
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Entered from SID22's E and pairs only back with SID22. Its eighth argument is empty.
		Rows.Add(new LevelSelectorDatasRow(
			"SID41",
			"41",
			"China",
			string.Empty,
			@"██████████████████████████████████
E........█████████████████████████
██████████████████████████████████",
			"0",
			"Space",
			string.Empty,
			"E:SID22",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Entered from SID22's Z. W pairs back with SID22, and V leads on to SID45.
		Rows.Add(new LevelSelectorDatasRow(
			"SID42",
			"42",
			"China",
			string.Empty,
			@"███████████████████████████████
████████████████████████████..V
█..±..........................█
█±%...........................█
█..±%.........................█
W.%████████████████████████████
███████████████████████████████",
			"0",
			"Aquatic",
			string.Empty,
			"W:SID22|V:SID45",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"TRUE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID43",
			"43",
			"China",
			string.Empty,
			@"███████████████████████████████
████████████████████████████±.V
█.........................±%..█
█...........................±%█
█..........................%..█
W..████████████████████████████
███████████████████████████████",
			"0",
			"Aquatic",
			string.Empty,
			"W:SID22|V:SID45",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"TRUE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID44",
			"44",
			"China",
			string.Empty,
			@"██████████████████████████████████
W........█████████████████████████
██████████████████████████████████",
			"0",
			"Space",
			string.Empty,
			"W:SID22",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID45",
			"45",
			"China",
			string.Empty,
			@"████████A███████B███████C███████D███████J██████████
███...██.██...██.██...██.██...██.██...██.██...█████
███.▪.██=██.▪.██=██.▪.██=██.▪.██=██.▪.██=██.▪.█████
█.............................................îî███
█..........................................îîîî...█
█.........................................îî......█
█....▪▪▪.................................▪▪▪....□.█
Z.....ß▪.................................▪Þ.....□.W
█....▪▪▪.................................▪▪▪....□.█
█........................................îî.......█
█........................................îîî......█
█........................................îî.....███
███.▪.██.██.▪.██.██.▪.██.██.▪.██.██.▪.██.██.▪.█████
███...██.██...██.██...██.██...██.██...██.██.......E
████████F███████G███████H███████I███████K██████████",
			"0",
			"Space",
			"OpenHub3",
			"Z:SID43|W:SID62|A:SID46|B:SID49|C:SID52|D:SID55|E:SID61|F:SID48|G:SID51|H:SID54|I:SID57|J:SID58|K:SID60",
			string.Empty,
			string.Empty,
			string.Empty,
			"1,1,1,2,4",
			"FALSE",
			"0",
			"TRUE",
			"FALSE",
			string.Empty));
		// From this row through SID61 the eighth argument is empty. The display name is "Space"
		// for most of this group, whatever the theme.
		Rows.Add(new LevelSelectorDatasRow(
			"SID46",
			"46",
			"IceCave",
			string.Empty,
			@"██████████████████████
██████████████████████
███♥██████████████████
█↡.♠.♠.♠.♠.♠.♠.♠.♠.♠.X
█A█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"1",
			"Space",
			string.Empty,
			"A:SID45|X:SID47",
			"LID181|LID182|LID183|LID184|LID185|LID186|LID187|LID188|LID189",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID47",
			"47",
			"IceCave",
			string.Empty,
			@"████████████████████████
████████████████████████
███♥████████████████████
X..♠.♠.♠.♠.♠.♠.♠.♠.♠.♠.Z
███♦█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"Space",
			string.Empty,
			"X:SID46|Z:SID48",
			"LID190|LID191|LID192|LID193|LID194|LID195|LID196|LID197|LID198|LID199",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID48",
			"48",
			"IceCave",
			string.Empty,
			@"██████F██████
██.█.█.█.█.██
██.........██
██.███.███.██
█████...█████
Z...█.!.█...A
♥██.█...█.███
██..█████..██
██.....¦...██
██.█.█♠█.█.██
██████♦██████",
			"0",
			"Space",
			string.Empty,
			"Z:SID47|A:SID45|F:SID45",
			"LID200",
			"skin_pr5",
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Start of SID45's B chain. The rows follow the same shape as the A chain: nine LIDs, then
		// ten, then a single LID with skin_pr5.
		Rows.Add(new LevelSelectorDatasRow(
			"SID49",
			"49",
			"Volcano",
			string.Empty,
			@"██████████████████████
██████████████████████
███♥██████████████████
█↡.♠.♠.♠.♠.♠.♠.♠.♠.♠.B
█A█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"1",
			"Space",
			string.Empty,
			"A:SID45|B:SID50",
			"LID201|LID202|LID203|LID204|LID205|LID206|LID207|LID208|LID209",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID50",
			"50",
			"Volcano",
			string.Empty,
			@"████████████████████████
████████████████████████
███♥████████████████████
B..♠.♠.♠.♠.♠.♠.♠.♠.♠.♠.C
███♦█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"Space",
			string.Empty,
			"B:SID49|C:SID51",
			"LID210|LID211|LID212|LID213|LID214|LID215|LID216|LID217|LID218|LID219",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID51",
			"51",
			"Volcano",
			string.Empty,
			@"██████F██████
██.█.█.█.█.██
██.........██
██.███.███.██
█████...█████
C...█.!.█...A
♥██.█...█.███
██..█████..██
██.....¦...██
██.█.█♠█.█.██
██████♦██████",
			"0",
			"Space",
			string.Empty,
			"C:SID50|A:SID45|F:SID45",
			"LID220",
			"skin_pr5",
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Start of SID45's C chain, SID52 to SID54, with LIDs LID221 onwards.
		Rows.Add(new LevelSelectorDatasRow(
			"SID52",
			"52",
			"Volcano",
			string.Empty,
			@"██████████████████████
██████████████████████
███♥██████████████████
█↡.♠.♠.♠.♠.♠.♠.♠.♠.♠.X
█B█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"1",
			"Space",
			string.Empty,
			"B:SID45|X:SID53",
			"LID221|LID222|LID223|LID224|LID225|LID226|LID227|LID228|LID229",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID53",
			"53",
			"Volcano",
			string.Empty,
			@"████████████████████████
████████████████████████
███♥████████████████████
X..♠.♠.♠.♠.♠.♠.♠.♠.♠.♠¦A
███♦█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"Space",
			string.Empty,
			"X:SID52|A:SID54",
			"LID230|LID231|LID232|LID233|LID234|LID235|LID236|LID237|LID238|LID239",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID54",
			"54",
			"Volcano",
			string.Empty,
			@"██████G██████
██.█.█.█.█.██
██.........██
██.███.███.██
█████...█████
A...█.!.█...B
♥██.█...█.███
██..█████..██
██.....¦...██
██.█.█♠█.█.██
██████♦██████",
			"0",
			"Space",
			string.Empty,
			"A:SID53|C:SID45|G:SID45",
			"LID240",
			"skin_pr5",
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Start of SID45's D chain, SID55 to SID57. SID57 pairs with SID45 through C and H.
		Rows.Add(new LevelSelectorDatasRow(
			"SID55",
			"55",
			"Volcano",
			string.Empty,
			@"██████████████████████
██████████████████████
███♥██████████████████
█↡.♠.♠.♠.♠.♠.♠.♠.♠.♠.X
█C█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"1",
			"Space",
			string.Empty,
			"C:SID45|X:SID56",
			"LID241|LID242|LID243|LID244|LID245|LID246|LID247|LID248|LID249",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID56",
			"56",
			"Volcano",
			"0",
			@"████████████████████████
████████████████████████
███♥████████████████████
X..♠.♠.♠.♠.♠.♠.♠.♠.♠.♠¦A
███♦█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"Space",
			string.Empty,
			"X:SID55|A:SID57",
			"LID250|LID251|LID252|LID253|LID254|LID255|LID256|LID257|LID258|LID259",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID57",
			"57",
			"Volcano",
			string.Empty,
			@"██████H██████
██.█.█.█.█.██
██.........██
██.███.███.██
█████...█████
A...█.!.█...C
♥██.█...█.███
██..█████..██
██.....¦...██
██.█.█♠█.█.██
██████♦██████",
			"0",
			"Space",
			string.Empty,
			"A:SID57|C:SID45|H:SID45",
			"LID260",
			"skin_pr5",
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Start of SID45's J chain, SID58 to SID60. SID60 pairs with SID45 through D and I, and
		// SID45's K is paired with SID60.
		Rows.Add(new LevelSelectorDatasRow(
			"SID58",
			"58",
			"Volcano",
			string.Empty,
			@"██████████████████████
██████████████████████
███♥██████████████████
█↡.♠.♠.♠.♠.♠.♠.♠.♠.♠.X
█D█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"1",
			"Space",
			string.Empty,
			"D:SID45|X:SID59",
			"LID261|LID262|LID263|LID264|LID265|LID266|LID267|LID268|LID269",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID59",
			"59",
			"Volcano",
			string.Empty,
			@"████████████████████████
████████████████████████
███♥████████████████████
X..♠.♠.♠.♠.♠.♠.♠.♠.♠.♠¦A
███♦█♦█♦█♦█♦█♦█♦█♦█♦█♦██",
			"0",
			"Volcano",
			string.Empty,
			"X:SID58|A:SID60",
			"LID271|LID272|LID273|LID274|LID275|LID276|LID277|LID278|LID279",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID60",
			"60",
			"Volcano",
			string.Empty,
			@"██████I██████
██.█.█.█.█.██
██.........██
██.███.███.██
█████...█████
A...█.!.█...D
♥██.█...█.███
██..█████..██
██.....¦...██
██.█.█♠█.█.██
██████♦██████",
			"0",
			"Volcano",
			string.Empty,
			"A:SID59|D:SID45|I:SID45",
			"LID280",
			"skin_pr5",
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Entered from SID45's E and pairs only back with SID45.
		Rows.Add(new LevelSelectorDatasRow(
			"SID61",
			"61",
			"Volcano",
			string.Empty,
			@"██████████████████████████████████
E........█████████████████████████
██████████████████████████████████",
			"0",
			"Space",
			string.Empty,
			"E:SID45",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Entered from SID45's W. V leads to SID65 and W pairs back with SID45. The sixteenth
		// argument is "TRUE".
		Rows.Add(new LevelSelectorDatasRow(
			"SID62",
			"62",
			"Volcano",
			"New block type (VA)",
			@"███████████████████████████████
████████████████████████████..V
█..±..........................█
█±%...........................█
█..±%.........................█
W.%████████████████████████████
███████████████████████████████",
			"0",
			"Aquatic",
			"Aquarium",
			"W:SID45|V:SID65",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"TRUE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID63",
			"63",
			"Volcano",
			string.Empty,
			@"███████████████████████████████
████████████████████████████±.V
█.........................±%..█
█...........................±%█
█..........................%..█
W..████████████████████████████
███████████████████████████████",
			"0",
			"Aquatic",
			"Aquarium",
			"W:SID45|V:SID65",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"TRUE",
			"FALSE",
			string.Empty));
		// Same text as SID68 apart from its id and number, with a three-line map and "WIP" in the
		// eighth argument.
		Rows.Add(new LevelSelectorDatasRow(
			"SID64",
			"64",
			"Volcano",
			string.Empty,
			@"██████████████████████████████████
V........█████████████████████████
██████████████████████████████████",
			"0",
			"Space",
			"WIP",
			"W:SID63",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Its 19-line map is the tallest in the table. I, J, K and L pair with SID21, which pairs
		// the same four letters back here, and M leads to SID66.
		Rows.Add(new LevelSelectorDatasRow(
			"SID65",
			"65",
			"China",
			string.Empty,
			@"██████████████L████
.............█.█...
████████████.█.█.██
...........█.█.█...
████████████.█.████
K..........█.█.█...
██████████.█.█.█.██
█........█.█.█.█...
█.██████.█.█.█.████
█.██████.█.█.█.█...
█........█.█.█.█.██
██████████.█.█.█...
M..........█.█.████
████████████.█.█...
J..........█.█.█.██
████████████.█.█...
.............█.████
██████████████.█...
.█.█.█.█.█.█.█I█.██",
			"0",
			"Wild Forest",
			string.Empty,
			"I:SID21|J:SID21|K:SID21|L:SID21|M:SID66",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"TRUE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID66",
			"66",
			"China",
			string.Empty,
			@"████I█████
███...████
F........M
███...████
████G█████",
			"0",
			"Wild Forest",
			string.Empty,
			"M:SID65|I:SID65|F:SID66|G:SID67",
			"LID81",
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"TRUE",
			"FALSE",
			string.Empty));
		// G, F and H all pair with SID21, which pairs the same three letters back to this row.
		Rows.Add(new LevelSelectorDatasRow(
			"SID67",
			"67",
			"China",
			string.Empty,
			@"████████G██████████████.████
█......█.██...........█.....
█.██████.██.█████████.██████
█.██.....██.█.......█......F
█.██.███.██.█████████.██████
█.██.█...██...........█...██
█.██.██████.█████████.█.█.██
█.██........█.......█.█.█.██
█.██.██████.███████.█.█.█.██
█.██.█....█.......█.█.█.█.██
█.██.█.██.█.█████.█.█.█.█.██
█.██.█.██.█.█...█.█.█.█.█.██
█.██.█....█.█.█.█.█.█.█.█.██
█.██.██████.█.█.█.█.█.█.█.██
█.██........█.█.█.█...█.█.██
█.████████.██.█.█.███████.██
█.██.....█.██.█.█.........██
█.██████.█.██.█.█████.██████
█........█.██...█.........██
██████████H█████████████████",
			"0",
			"Wild Forest",
			string.Empty,
			"G:SID21|F:SID21|H:SID21",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"TRUE",
			"FALSE",
			string.Empty));
		Rows.Add(new LevelSelectorDatasRow(
			"SID68",
			"68",
			"Volcano",
			string.Empty,
			@"██████████████████████████████████
V........█████████████████████████
██████████████████████████████████",
			"0",
			"Space",
			"WIP",
			"W:SID63",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"0",
			"FALSE",
			"FALSE",
			string.Empty));
		// Entered from SID21's Y and pairs only back with SID21. The fifteenth argument is "5" and
		// the sixteenth is "TRUE".
		Rows.Add(new LevelSelectorDatasRow(
			"SID69",
			"69",
			"Space",
			"First levels",
			@"██Y████████████████████████
██.████████████████████████
██.████████████████████████
██.████████████████████████
██.████████████████████████
██↟.....................█..
█████.█.█.█.█.█.█.█.█.█.███
█████.█.███.█.███.█.█.█.███
███████.███.█.███.███.█████
███████████████████████████",
			"0",
			"Space",
			"SpaceLanding2",
			"Y:SID21",
			string.Empty,
			string.Empty,
			string.Empty,
			string.Empty,
			"FALSE",
			"5",
			"TRUE",
			"FALSE",
			string.Empty));
	}
	/// <summary>
	/// Returns the one shared table. The first read triggers NestedLevelSelectorDatas' type
	/// initialisation, which runs the private constructor and builds all 70 rows. Later reads
	/// return that same object.
	/// </summary>
	public static LevelSelectorDatas Instance
	{
		get
		{
			return NestedLevelSelectorDatas.instance;
		}
	}
	/// <summary>
	/// Holder class that only owns the static field, so the table is built on the first use of
	/// Instance rather than whenever LevelSelectorDatas itself is initialised. Being nested, it may
	/// call the private constructor.
	/// </summary>
	private class NestedLevelSelectorDatas
	{
		/// <summary>
		/// An explicit static constructor, even an empty one, keeps the runtime from marking the
		/// type beforefieldinit. The field initialiser below therefore runs when the nested class
		/// is first accessed. The runtime's type-initialisation lock means concurrent first reads
		/// still build one instance.
		/// </summary>
		static NestedLevelSelectorDatas()
		{
		}

		/// <summary>
		/// The reference cannot be replaced after initialisation, although the object's public Rows
		/// and rowNames stay mutable.
		/// </summary>
		internal static readonly LevelSelectorDatas instance = new LevelSelectorDatas();
	}
	/// <summary>
	/// Values are implicit and consecutive, SID0 = 0 through SID69 = 69. The lookup methods cast
	/// them straight to list indices, so new members must be appended at the end, in step with a
	/// new Rows.Add, and never inserted or reordered.
	/// </summary>
	public enum rowIds
	{
		/// <summary>
		/// Value 0, matching the first Rows.Add call.
		/// </summary>
		SID0,
		SID1,
		SID2,
		SID3,
		SID4,
		SID5,
		SID6,
		SID7,
		SID8,
		SID9,
		SID10,
		SID11,
		SID12,
		SID13,
		SID14,
		SID15,
		SID16,
		SID17,
		SID18,
		SID19,
		SID20,
		SID21,
		SID22,
		SID23,
		SID24,
		SID25,
		SID26,
		SID27,
		SID28,
		SID29,
		SID30,
		SID31,
		SID32,
		SID33,
		SID34,
		SID35,
		SID36,
		SID37,
		SID38,
		SID39,
		SID40,
		SID41,
		SID42,
		SID43,
		SID44,
		SID45,
		SID46,
		SID47,
		SID48,
		SID49,
		SID50,
		SID51,
		SID52,
		SID53,
		SID54,
		SID55,
		SID56,
		SID57,
		SID58,
		SID59,
		SID60,
		SID61,
		SID62,
		SID63,
		SID64,
		SID65,
		SID66,
		SID67,
		SID68,
		/// <summary>
		/// Value 69; after construction Rows.Count is 70, one more than this value.
		/// </summary>
		SID69
	}
	/// <summary>
	/// Looks a row up by name. Enum.Parse turns the text into a rowIds value, which is cast to int
	/// and used as the list index. Parsing is case-sensitive, so "sid3" fails while "SID3" returns
	/// Rows[3].
	/// </summary>
	public IGoogle2uRow GetGenRow(string in_RowString)
	{
		// Stays null when parsing or indexing fails, so callers must check the result for null.
		IGoogle2uRow rowData = null;

		try
		{
			// Enum.Parse also accepts numeric text: "8" parses to SID8 and yields Rows[8]. "100"
			// or "-1" parse to undefined values, and the list indexer's
			// ArgumentOutOfRangeException is caught below, since it derives from
			// ArgumentException. Null input raises ArgumentNullException, which is caught the same
			// way.
			rowData = (IGoogle2uRow)Rows[(int)rowIds.Parse(typeof(rowIds), in_RowString)];
		}
		catch (ArgumentException)
		{
			// The same message is logged for unknown names, numeric text outside 0 to 69, empty
			// text and null. Execution then continues and null is returned.
			Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
		}

		return rowData;
	}
	/// <summary>
	/// Enum overload: the value itself is the list position, so rowIds.SID45 returns Rows[45]
	/// without any string parsing.
	/// </summary>
	public IGoogle2uRow GetGenRow(rowIds in_RowID)
	{
		IGoogle2uRow rowData = null;

		try
		{
			// For every defined rowIds value the index lies within 0 to 69, which the constructor
			// fills, so the lookup finds a row.
			rowData = (IGoogle2uRow)Rows[(int)in_RowID];
		}
		catch (KeyNotFoundException ex)
		{
			Debug.LogError(in_RowID + " not found: " + ex.Message);
		}

		return rowData;
	}
	/// <summary>
	/// Uses the same index lookup as the enum GetGenRow, but returns the concrete
	/// LevelSelectorDatasRow, so callers need no cast to reach its members.
	/// </summary>
	public LevelSelectorDatasRow GetRow(rowIds in_RowID)
	{
		LevelSelectorDatasRow rowData = null;

		try
		{
			// Example: rowIds.SID8 gives index 8, the row whose thirteenth argument is "1,2,2,4".
			rowData = Rows[(int)in_RowID];
		}
		catch (KeyNotFoundException ex)
		{
			Debug.LogError(in_RowID + " not found: " + ex.Message);
		}

		return rowData;
	}
	/// <summary>
	/// Typed counterpart of the string GetGenRow. Parsing, catching and logging are the same, and
	/// the result is null when the text does not resolve to a row.
	/// </summary>
	public LevelSelectorDatasRow GetRow(string in_RowString)
	{
		LevelSelectorDatasRow rowData = null;

		try
		{
			// Example: "SID69" parses to 69 and returns the last row added by the constructor.
			rowData = Rows[(int)rowIds.Parse(typeof(rowIds), in_RowString)];
		}
		catch (ArgumentException)
		{
			Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
		}

		return rowData;
	}
}

}
