// Plays Unity's part: builds the scene, runs frames and clicks the buttons typed on standard input.
using System;
using static System.Reflection.BindingFlags;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    /// <summary>
    /// Build replaces this on every scene load, because loading drops every object that is not
    /// marked kept.
    /// </summary>
    static Renderer cube;

    public static void Main()
    {
        // Subscribing before the first load makes Build run for scene 0 and for each later load.
        SceneManager.sceneLoaded += Build;
        SceneManager.LoadScene(0);
        Frame();
        // The loop ends when ReadLine returns null at the end of input.
        for (string line; (line = Console.ReadLine()) != null;)
        {
            // Each input line names a public instance method declared on ClickListener itself, and
            // an empty line only runs a frame.
            var button = typeof(ClickListener).GetMethod(line, Public | Instance | DeclaredOnly);
            if (button != null)
                button.Invoke(ClickListener.Instance, null);
            else if (line != "")
                Console.WriteLine("No button " + line);
            Frame();
        }
    }

    static void Build(Scene scene)
    {
        new GameObject().AddComponent<FacebookSDK>();
        var game = new GameObject();
        game.AddComponent<ClickListener>();
        var settingsPanel = new GameObject();
        settingsPanel.SetActive(false);
        game.AddComponent<InterfaceController>().settingsPanel = settingsPanel;
        game.AddComponent<AdManager>();
        game.AddComponent<GameController>();
        // GetMaterial indexes this array by ObjectColor, so the order must match the enum: Green
        // is 1, which gives the material named green.
        game.AddComponent<ThemeController>().materials = Array.ConvertAll(new[] { "red", "green", "blue" }, color => new Material { name = color });
        cube = new GameObject().AddComponent<Renderer>();
        cube.gameObject.AddComponent<ThemedObject>().color = ObjectColor.Green;
        cube.gameObject.AddComponent<Rotate>();
    }

    static void Frame()
    {
        // Each frame is half a second, scaled by Time.timeScale.
        PlayerLoop.RunFrame(0.5f);
        Console.WriteLine($"level {SceneManager.GetActiveScene().buildIndex + 1}, settings {InterfaceController.Instance.settingsPanel.activeSelf}, {cube.material.name} cube at {cube.transform.localPosition.y:0.00}");
    }
}
