using UnityEngine;

//Photo size	
public enum GK_PhotoSize {
	/// <summary>
	/// The small size is 0 and therefore the default.
	/// </summary>
	GKPhotoSizeSmall, 
	GKPhotoSizeNormal
}
