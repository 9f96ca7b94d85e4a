// Plays the Unity engine's part: a frame a line of input.
using System;
using UnityEngine;

/// <summary>
/// Drives the app from the console: arguments set the start level and the debug flag, then each
/// input line runs one frame and prints the app state.
/// </summary>
static class Program
{
    public static void Main (string[] args)
    {
        Application.loadedLevel = args.Length > 0 ? int.Parse (args[0]) : 0;
        var debugText = new DebugText ();
        var app = new AppManager { AllowDebugOptions = Array.IndexOf (args, "debug") > 0 };
        new TimeManager ().Invoke ("Awake", 0);
        debugText.Invoke ("Awake", 0);
        app.Invoke ("Awake", 0);
        app.Invoke ("Start", 0);
        // The empty first line runs one frame before any input is read.
        for (var line = ""; line != null && !Application.quit; line = Console.ReadLine ())
        {
            if (Enum.TryParse (line, out AppState state))
            {
                app.GoTo (state);
            }
            // A line that names no key resets keyDown to 0, so a key lasts one frame only.
            Enum.TryParse (line, out Input.keyDown);
            app.Invoke ("Update", 0);
            debugText.Invoke ("OnGUI", 0);
            Console.WriteLine (app.appState);
        }
    }
}
