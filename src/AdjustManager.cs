/*
 * Turns game event names into Adjust event tokens and tracks them; names that map to an empty
 * token are dropped.
 */
using com.adjust.sdk;
using System.Collections.Generic;
using UnityEngine;

public class AdjustManager : MonoBehaviour
{
    public static void LogEvent(string str)
    {
        string token = GetToken(str);
        if (token == string.Empty)
        {
            return;
        }

        AdjustEvent adjustEvent = new AdjustEvent(token);
        Adjust.trackEvent(adjustEvent);
    }
    private static string GetToken(string str)
    {
        string token = string.Empty;

        if (str.StartsWith("lvl"))
        {
            // A "lvl" name must end in an integer or int.Parse throws; it still maps to no token.
            int.Parse(str.Remove(0, 3));
            token = string.Empty;
        }
        else if (str == "interstitial-click")
        {
            token = "ADJUST_EVENT_TOKEN";
        }
        else
        {
            token = string.Empty;
        }
        return token;
    }
}
