/*
 * Drives the game end to end: one test feeds button names into Program.Main and compares every
 * printed line, another invokes the Facebook hide callback by reflection, and a third feeds event
 * names to AdjustManager and checks what is tracked.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class GameTests
{
    StringWriter output = new();

    [Fact]
    public void ButtonsRunTheGame()
    {
        // With a zero time scale, frames pass no game time until game code sets the scale back to
        // one.
        Time.timeScale = 0;
        Console.SetIn(new StringReader("onSettingsClicked\nonSettingsCloseClicked\nonWatchAdClicked\nonSkipClicked\nonNoThanksClicked\nonPrivacyPolicyClicked"));
        Console.SetOut(output);
        // Main returns once the StringReader is used up and ReadLine yields null.
        Program.Main();
        Assert.Equal(@"FB: app activated
level 1, settings False, green cube at 0.00
level 1, settings True, green cube at 0.00
level 1, settings False, green cube at 0.00
level 1, settings False, green cube at 0.48
FB: app activated
level 2, settings False, green cube at 0.48
FB: app activated
level 2, settings False, green cube at 0.48
Opening https://studio.example/policy.html
level 2, settings False, green cube at 0.84
", output.ToString());
    }

    [Fact]
    public void FacebookOverlayPausesTime()
    {
        // The callback is private, so it is found by reflection; false must pause time and true
        // must restore it to one.
        var onHideUnity = typeof(FacebookSDK).GetMethod("OnHideUnity", BindingFlags.NonPublic | BindingFlags.Instance);
        onHideUnity.Invoke(new FacebookSDK(), new object[] { false });
        Assert.Equal(0, Time.timeScale);
        onHideUnity.Invoke(new FacebookSDK(), new object[] { true });
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void AdjustTracksOnlyEventsWithAToken()
    {
        Console.SetOut(output);
        foreach (var name in new[] { "interstitial-click", "lvl3", "other", "ab" })
            AdjustManager.LogEvent(name);
        Assert.Equal("Adjust: tracked ADJUST_EVENT_TOKEN\n", output.ToString());
        Assert.Throws<FormatException>(() => AdjustManager.LogEvent("lvlx"));
    }
}
