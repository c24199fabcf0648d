// Stand-in for the Facebook SDK for Unity: no network and no overlay, so it never hides the game.
using System;
using UnityEngine;

namespace Facebook.Unity
{
    public static class FB
    {
        public static bool IsInitialized { get; private set; }
        public static void Init(Action onInitComplete, Action<bool> onHideUnity)
        {
            IsInitialized = true;
            onInitComplete();
        }
        public static void ActivateApp() => Debug.Log("FB: app activated");
        public static class Mobile { public static void SetAutoLogAppEventsEnabled(bool enabled) { } }
    }
}
