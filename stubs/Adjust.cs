// Stand-in for the Adjust SDK: a tracked event is logged, not sent.
using UnityEngine;

namespace com.adjust.sdk
{
    public class AdjustEvent
    {
        public string eventToken;
        public AdjustEvent(string eventToken) => this.eventToken = eventToken;
    }

    public static class Adjust
    {
        public static void trackEvent(AdjustEvent adjustEvent) => Debug.Log("Adjust: tracked " + adjustEvent.eventToken);
    }
}
