/// <summary>
/// Onde use LevelType.[nome da variável];
/// </summary>
public enum LevelType {
    /// <summary>
    /// Level is 0 and therefore the default type.
    /// </summary>
    Level,
    Exit, //pode restar removido, pois não foi implementado
    Corner,
    LevelSelector,
    NextLevel,
    Link
}
