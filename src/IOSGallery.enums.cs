/*
 * Image format choice: PNG 0, the default, or JPEG 1.
 */
using UnityEngine;

public enum IOSGalleryLoadImageFormat {
		PNG, 
		JPEG
}
