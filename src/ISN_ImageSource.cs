/// <summary>
/// Image source with explicit numbers: Library 0, Album 1, Camera 2.
/// </summary>
public enum ISN_ImageSource {
	Library = 0,
	Album = 1, 
	Camera = 2
}
