// The Unity player's part: builds the scene, then runs a frame for each typed line, sent as a message.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Play
{
    static UIManager ui;
    static GameObject wave;

    public static void Main()
    {
        bool quit = false;
        // The flag is checked only after the next line is read, so the frame that handles Quit
        // still runs and prints, and the next input line is never sent.
        Application.quitting += () => quit = true;
        SceneManager.scenes["Pond"] = Build;
        SceneManager.LoadScene("Pond");
        // The first pass uses an empty line, so one frame runs and prints before any input is
        // read. A null from ReadLine at the end of input stops the loop.
        for (string line = ""; line != null && !quit; line = Console.ReadLine())
        {
            // A line that names no method on these objects' components does nothing. It only lets
            // that frame run.
            ui.gameObject.SendMessage(line);
            GameObject.Find("Main Camera").SendMessage(line);
            Application.RunFrame();
            GameObject[] screens = { ui.mainMenu, ui.HowToPlay, ui.Credits, ui.PauseScreen, ui.GameUI, ui.GameOver };
            Console.WriteLine($"{string.Join(" ", screens.Where(s => s.activeSelf).Select(s => s.name))} | {ui.GameUI.GetComponent<Text>().text} | wave x {wave.transform.position.x}");
        }
    }

    /// <summary>
    /// LoadScene("Pond") calls this on every load, reloads included, so ui and wave always point at
    /// the newest objects.
    /// </summary>
    static void Build()
    {
        GameObject camera = new("Main Camera");
        camera.AddComponent<MultiplierScript>();
        camera.AddComponent<AudioSource>();
        Fill(camera.AddComponent<SoundScript>(), name => new AudioClip { name = name });
        wave = new("Wave");
        wave.AddComponent<WaveScript>().speed = 50;
        wave.transform.position = new Vector3(10, 0, 0);
        ui = new GameObject("UI").AddComponent<UIManager>();
        Fill(ui, name => new GameObject(name));
        ui.GameUI.AddComponent<Text>().text = "Distance: 0";
        ui.GameUI.AddComponent<displayDistance>();
        new GameObject("RockSplash(Clone)");
    }

    /// <summary>
    /// Each public field whose type is exactly T is set to make(field name). Screens and clips are
    /// therefore named after their fields, as the printed status and the sound lines show.
    /// </summary>
    static void Fill<T>(object script, Func<string, T> make)
    {
        foreach (var field in script.GetType().GetFields())
            if (field.FieldType == typeof(T)) field.SetValue(script, make(field.Name));
    }
}
