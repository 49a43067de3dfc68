// Replacement for the Anti-Cheat Toolkit's obscured prefs (CodeStage.AntiCheat.ObscuredTypes): the values are
// read from PlayerPrefs without obscuring; a missing key is false.
using UnityEngine;

namespace CodeStage.AntiCheat.ObscuredTypes {
	public static class ObscuredPrefs {
		public static bool GetBool(string key) { return PlayerPrefs.GetInt(key) != 0; }
	}
}
