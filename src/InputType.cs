/// <summary>
/// Input source: None 0 is the default, then Mouse through Touch 5.
/// </summary>
public enum InputType {
    None,
    Mouse,
    Keyboard,
    Joystick,
    Remote,
    Touch
}
