// Plain stand-in for the Rewind camera image effect (UnityStandardAssets.ImageEffects): there is no renderer,
// so the effect is only its behaviour's enabled flag.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects {
	public class Rewind : MonoBehaviour { }
}
