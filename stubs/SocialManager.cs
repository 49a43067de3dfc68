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

		public void Share(SocialNetwork network, string message) { Complete(OnShareSuccess, OnShareError, network, message); }

		public void Invite(SocialNetwork network, string message) { Complete(OnInviteSuccess, OnInviteError, network, message); }

		void Complete(SocialEvent success, SocialEvent error, SocialNetwork network, string message) {
			string fault = !initialized ? "not initialized" : string.IsNullOrEmpty(message) ? "nothing to send" : null;
			var handler = fault == null ? success : error;
			if (handler != null) handler(network, fault ?? message);
		}
	}
}
