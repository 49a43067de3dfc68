// Plain stand-in for the MasterAudio sound library (DarkTonic.MasterAudio): there is no audio device, so each
// sound the game plays is printed.
using UnityEngine;

namespace DarkTonic.MasterAudio {
	public static class MasterAudio {
		public static void PlaySoundAndForget(string sound) { Debug.Log("sound: " + sound); }
		public static void PlaySound3DAndForget(string sound, Transform source) { Debug.Log("sound: " + sound + " at " + source.position); }
	}
}
