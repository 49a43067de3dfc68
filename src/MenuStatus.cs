/// <summary>
/// Onde pode ser usado MenusStatus.[nome da variável]
/// </summary>
public enum MenuStatus {
    /// <summary>
    /// Open is 0, so an unset status reads as Open.
    /// </summary>
    Open,
    Closed,
    Opening,
    Closing
}
