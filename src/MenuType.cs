/// <summary>
/// Onde deve ser usado MenuType.[nome da variável]
/// </summary>
public enum MenuType {
    /// <summary>
    /// BaseMenu is 0 and therefore the default type.
    /// </summary>
    BaseMenu,
    Popup,
    Alert
}
