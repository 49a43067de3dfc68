/// <summary>
/// Onde pode ser usado GameMode.[nome da variável];
/// </summary>
public enum GameMode {
    /// <summary>
    /// Adventure is 0 and therefore the default mode.
    /// </summary>
    Adventure,
    PerfectMove,
    TimeAttack,
    CollectMania
}
