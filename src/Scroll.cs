/// <summary>
/// Scroll axis: Horizontal 0, the default, or Vertical 1.
/// </summary>
public enum Scroll {
		Horizontal,
		Vertical
	} 
