/// <summary>
/// Input event kinds: Swipe 0, the default, then Tap 1 and KeyUp 2.
/// </summary>
public enum InputEvent {
    Swipe,
    Tap,
    KeyUp
}
