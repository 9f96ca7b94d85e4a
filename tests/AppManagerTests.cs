/*
 * Runs Program.Main end to end on scripted console input, then checks the printed states and what
 * is left in static engine state.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AppManagerTests
{
    static string Run (string input, params string[] args)
    {
        Console.SetIn (new StringReader (input));
        var output = new StringWriter ();
        Console.SetOut (output);
        // Statics outlive each run, and a quit left over from an earlier run would stop the loop
        // before its first frame.
        Application.quit = false;
        Program.Main (args);
        return output.ToString ();
    }

    [Fact]
    public void StartAndDebugNotice ()
    {
        Assert.Equal ("Debug Options Enabled!\nGameplay\n", Run ("", "1", "debug"));
        Assert.Equal ("Title\n", Run ("", "0"));
    }

    [Fact]
    public void NoticeHidesInTime ()
    {
        Run ("", "0");
        // The Run before this lets Awake set Instance, and zero seconds hides the text at once.
        DebugText.Instance.DisplayText ("x", 0);
        var output = new StringWriter ();
        Console.SetOut (output);
        DebugText.Instance.Invoke ("OnGUI", 0);
        Assert.Empty (output.ToString ());
    }

    [Fact]
    public void GoToUnpausesAndLoads ()
    {
        Time.timeScale = 0;
        Assert.Equal ("Title\nGameplay\n", Run ("Gameplay", "0"));
        Assert.Equal (1, Time.timeScale);
        Assert.Equal ("Gameplay", Application.loadedLevelName);
    }

    [Fact]
    public void EscapeQuits ()
    {
        // Only two frames print, so the Title line after Escape is never read.
        Assert.Equal ("Gameplay\nGameplay\n", Run ("Escape\nTitle", "1"));
    }
}
