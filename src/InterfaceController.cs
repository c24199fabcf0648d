/*
 * Shows or hides the settings panel it is given, and exposes the latest instance statically once
 * Awake runs.
 */
using UnityEngine;

public class InterfaceController : MonoBehaviour
{
    public static InterfaceController Instance;
    public GameObject settingsPanel;

    private void Awake()
    {
        Instance = this;
    }

    public void openSettings()
    {
        settingsPanel.SetActive(true);
    }

    public void closeSettings()
    {
        settingsPanel.SetActive(false);
    }
}
