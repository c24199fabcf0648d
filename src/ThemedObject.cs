/*
 * Applies ThemeController's material for the chosen color to this object's renderer on Start and
 * whenever handleThemeChanged or setMaterial runs.
 */
using UnityEngine;

public class ThemedObject : MonoBehaviour
{
    public ObjectColor color;

    private void Start()
    {
        setMaterial();
    }

    private void handleThemeChanged()
    {
        setMaterial();
    }

    public void setMaterial()
    {
        Material material = ThemeController.Instance.GetMaterial(color);
        this.GetComponent<Renderer>().material = material;
    }

}
