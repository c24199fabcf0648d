/*
 * Keeps one persistent Facebook SDK object across scene loads, initializing the SDK once, then
 * enabling automatic app-event logging and sending an activation event. OnHideUnity pauses or
 * resumes play by setting Time.timeScale when the SDK hides or shows the game.
 */
using Facebook.Unity;
using UnityEngine;

public class FacebookSDK : MonoBehaviour
{
    private static FacebookSDK instance;
    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else
        {
            Destroy(gameObject);
        }

        // Init runs only when the SDK is not yet initialized; otherwise logging setup and
        // activation happen here without waiting for InitCallback.
        if (!FB.IsInitialized)
        {
            // Initialize the Facebook SDK
            FB.Init(InitCallback, OnHideUnity);
        }
        else
        {
            try
            {
                // Any exception from enabling auto-logging is swallowed so ActivateApp still runs.
                FB.Mobile.SetAutoLogAppEventsEnabled(true);
            }
            catch (System.Exception e)
            {

            }
            FB.ActivateApp();
        }
    }

    private void InitCallback()
    {
        if (FB.IsInitialized)
        {
            try
            {
                FB.Mobile.SetAutoLogAppEventsEnabled(true);
            }
            catch (System.Exception e)
            {

            }

            // Signal an app activation App Event
            FB.ActivateApp();
        }
        else
        {
            Debug.Log("Failed to Initialize the Facebook SDK");
        }
    }

    private void OnHideUnity(bool isGameShown)
    {
        if (!isGameShown)
        {
            // Pause the game - we will need to hide
            Time.timeScale = 0;
        }
        else
        {
            // Resume the game - we're getting focus again
            Time.timeScale = 1;
        }
    }
}
