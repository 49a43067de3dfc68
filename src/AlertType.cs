/// <summary>
/// Onde use AlertType.[nome da variável];
/// </summary>
public enum AlertType {
    /// <summary>
    /// Info is 0, so it is the default value.
    /// </summary>
    Info,
    Error,
    Success
}
