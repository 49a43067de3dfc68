/*
 * Subscribes to SocialManager's share and invite results once per run, counting successful
 * Facebook shares and invites in the analytics store and paying a bit reward on an invite.
 * Failures of either action show the same localized error alert.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using Ixmefen.Utils;
using UnityEngine;

public class InitalizeSocial : MonoBehaviour
{
    public const int shareBitsGain = 300;

    public const int inviteBitsGain = 300;

    /// <summary>
    /// Static so the guard in Start holds across every instance; without it each new component
    /// would subscribe the four handlers again and each event would run them repeatedly.
    /// </summary>
    public static bool socialInitialized;

    public static bool shareAvailable = false;

    private void Start()
    {
        if (socialInitialized)
            return;

        SocialManager.Instance.OnShareSuccess += onSocialActionFinished;
        SocialManager.Instance.OnShareError += onSocialActionFailed;
        SocialManager.Instance.OnInviteSuccess += onSocialInviteFinished;
        SocialManager.Instance.OnInviteError += onSocialInviteFailed;
        SocialManager.Instance.Initialize();
        socialInitialized = true;
        shareAvailable = true;
    }

    private void onSocialInviteFailed(SocialManager.SocialNetwork network, string message)
    {
        SharedData.tabMenu.ShowAlert(AlertType.Error, I2.Loc.LocalizationManager.GetTermTranslation("dynamic/Shared Error login"));
    }

    private void onSocialInviteFinished(SocialManager.SocialNetwork network, string message)
    {
        // The reward is paid only while this count is still 0 and the social_rewards pref is set;
        // the count is read before the switch below, which increments it only for Facebook.
        long invites = SharedData.analytics[AnalyticsData.InviteFriends];

        if (invites == 0 && ObscuredPrefs.GetBool("social_rewards"))
        {
            SharedData.tabMenu.AddBits(shareBitsGain);
            SharedData.tabMenu.ShowRecivedBits(shareBitsGain);
        }

        switch (network)
        {
            case SocialManager.SocialNetwork.Facebook:
                SharedData.analytics[AnalyticsData.InviteFriends]++;
                break;
        }
    }

    private void onSocialActionFinished(SocialManager.SocialNetwork network, string message)
    {
        switch (network)
        {
            case SocialManager.SocialNetwork.Facebook:
                SharedData.analytics[AnalyticsData.ShareFacebook]++;
                break;
        }
    }

    private void onSocialActionFailed(SocialManager.SocialNetwork network, string message)
    {
        SharedData.tabMenu.ShowAlert(AlertType.Error, I2.Loc.LocalizationManager.GetTermTranslation("dynamic/Shared Error login"));
    }
}
