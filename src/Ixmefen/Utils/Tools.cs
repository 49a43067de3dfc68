using System;
using DG.Tweening;
using UnityEngine;

namespace Ixmefen.Utils {
	/// <summary>
	/// Small helpers shared by the scripts.
	/// </summary>
	public static class Tools {
		/// <summary>
		/// An Android device without a touch screen.
		/// </summary>
		public static bool IsAndroidTV {
			get { return Application.platform == RuntimePlatform.Android && !Input.touchSupported; }
		}

		public static bool IsTvOS {
			get { return Application.platform == RuntimePlatform.tvOS; }
		}

		/// <summary>
		/// Runs the action after that many seconds, on the tween clock.
		/// </summary>
		public static void Delay(float seconds, Action action) {
			DOTween.Sequence().AppendInterval(seconds).AppendCallback(() => action());
		}

		public static void Enabled(GameObject obj, bool value) {
			if (obj != null)
				obj.SetActive(value);
		}

		/// <summary>
		/// Screen diagonal in inches.
		/// </summary>
		public static float GetDeviceDiagonal() {
			return Mathf.Sqrt(Screen.width * Screen.width + Screen.height * Screen.height) / Screen.dpi;
		}

		public static float GetCentimetersFromPixels(float pixels) {
			return pixels / Screen.dpi * 2.54f;
		}

		public static void RemoveChildren(GameObject obj) {
			for (int i = obj.transform.childCount - 1; i >= 0; i--)
				UnityEngine.Object.Destroy(obj.transform.GetChild(i).gameObject);
		}
	}
}
