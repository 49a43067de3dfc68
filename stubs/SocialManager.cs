// Stand-in for the social networks' sharing service (SocialManager): there are no networks here, so a share or
// an invite completes at once through the service's events: an error before Initialize or with nothing to send,
// else success.
using UnityEngine;

namespace Ixmefen.Utils {
	public class SocialManager {
		public enum SocialNetwork { Facebook, Twitter }
		public delegate void SocialEvent(SocialNetwork network, string message);

		public static readonly SocialManager Instance = new SocialManager();
		public event SocialEvent OnShareSuccess, OnShareError, OnInviteSuccess, OnInviteError;
		bool initialized;

		public void Initialize() { initialized = true; }

		public void Share(SocialNetwork network, string message) {
			var handler = Check(message) == null ? OnShareSuccess : OnShareError;
			if (handler != null) handler(network, Check(message) ?? message);
		}

		public void Invite(SocialNetwork network, string message) {
			var handler = Check(message) == null ? OnInviteSuccess : OnInviteError;
			if (handler != null) handler(network, Check(message) ?? message);
		}

		string Check(string message) {
			if (!initialized) return "not initialized";
			return string.IsNullOrEmpty(message) ? "nothing to send" : null;
		}
	}
}
