/// <summary>
/// Uint bit flags: None is 0, then FireTool, Test1, Test2 and Test3 each hold one bit.
/// </summary>
public enum ObstacleTools : uint {
    None    = 0x0, //00000000 (0)
    FireTool = 0x1, //00000001 (1)
	Test1 = 0x2, //00000010 
	Test2 = 0x4,
	Test3 = 0x8,
}
