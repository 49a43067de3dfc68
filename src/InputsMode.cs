/// <summary>
/// Input mode: Gameplay 0, the default, or Menu 1.
/// </summary>
public enum InputsMode {
    Gameplay,
    Menu
}
