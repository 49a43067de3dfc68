using UnityEngine;

/// <summary>
/// The grid's corner: column x runs along +x and row y along -z, on the ground plane y = 0.
/// </summary>
public class Origin : MonoBehaviour {

	void Awake() {
		SharedData.origin = this;
	}

	public Vector3 ToWorld(Vector2 coords) {
		return ToWorld(coords.x, coords.y);
	}

	public Vector3 ToWorld(float x, float y) {
		var o = transform.position;
		return new Vector3(o.x + x, 0, o.z - y);
	}

	/// <summary>
	/// Inverse of ToWorld, rounded to the nearest cell.
	/// </summary>
	public Vector2 ToCoordinate(Vector3 world) {
		var d = world - transform.position;
		return new Vector2(Mathf.RoundToInt(d.x), Mathf.RoundToInt(-d.z));
	}
}
