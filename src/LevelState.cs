/// <summary>
/// Uint bit flags with one bit per member, combined with | and tested with &amp;; None is 0 and has
/// no bits set.
/// </summary>
public enum LevelState : uint {
    None = 0x0,         //00000000000 (Bloqueada) //
    Finished = 0x1  ,   //00000000001 //
    FinishedTime = 0x2, //00000000010 //
    FinishedPerfect = 0x4, //00000000100 //
    FinishedCollect = 0x8, //00000001000 //
    Seen = 0x10,        //00000010000 (Sem check) //
    SeenFinished = 0x20,//00000100000 (Check finished)
    Discovered = 0x40,  //00001000000 (Desbloqueado)
    Played = 0x80,
}
