using UnityEngine;

public class AdManager : MonoBehaviour
{
    public static AdManager instance;

    private void Awake()
    {
        instance = this;
    }

    public void showRewarded(System.Action onRewarded)
    {
        // No ad network is joined, so the reward is granted at once.
        onRewarded();
    }
}
