/*
 * Forwards UI button clicks to the settings, ad and game controllers through their static
 * instances; the rewarded-ad buttons pass a GameController method to AdManager as the callback.
 */
using Facebook.Unity;
using UnityEngine;

public class ClickListener : MonoBehaviour
{
    /// <summary>
    /// Set in Awake, so each newly awakened instance replaces the previous one.
    /// </summary>
    public static ClickListener Instance;
    private void Awake()
    {
        Instance = this;
    }
    public void onSettingsClicked()
    {
        InterfaceController.Instance.openSettings();
    }

    public void onNoAdClicked()
    {
    }

    public void onShopClicked()
    {
    }

    public void onSkipClicked()
    {
        AdManager.instance.showRewarded(GameController.instance.skipLevel);
    }

    public void onSettingsCloseClicked()
    {
        InterfaceController.Instance.closeSettings();
    }

    public void onRestorePurchaseClicked()
    {
    }

    public void onPrivacyPolicyClicked()
    {
        Application.OpenURL("https://studio.example/policy.html");
    }

    public void onNoThanksClicked()
    {
        // Declining takes the same path as the restart button.
        onRestartClicked();
    }

    public void onWatchAdClicked()
    {
        AdManager.instance.showRewarded(GameController.instance.continueGame);

    }

    public void onRestartClicked()
    {

        GameController.instance.restartGame();

    }
}
