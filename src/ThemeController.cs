/*
 * Looks up a theme material by using the color's enum value as an index into materials.
 */
using UnityEngine;

public enum ObjectColor { Red, Green, Blue }

public class ThemeController : MonoBehaviour
{
    public static ThemeController Instance;
    public Material[] materials;

    private void Awake()
    {
        Instance = this;
    }

    public Material GetMaterial(ObjectColor color)
    {
        return materials[(int)color];
    }
}
