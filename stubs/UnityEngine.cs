// Stand-in for the Unity engine: what src/ calls, fed by example/Program.cs.
using System;
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { Escape = 27 }

public class MonoBehaviour
{
    /// <summary>
    /// Calls the method at once and ignores time, unlike Unity, which delays the call by time
    /// seconds.
    /// </summary>
    public void Invoke (string methodName, float time)
    {
        GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke (this, null);
    }
}

public static class Application
{
    public static int targetFrameRate, loadedLevel;
    public static string loadedLevelName;
    public static bool quit;
    public static void LoadLevel (string name) => loadedLevelName = name;
    public static void Quit () => quit = true;
}

public static class Input
{
    public static KeyCode keyDown;
    public static bool GetKeyDown (KeyCode key) => key == keyDown;
}

public static class Time
{
    public static float timeScale = 1;
    public static float unscaledTime => Environment.TickCount64 / 1000f;
}

public static class GUILayout
{
    public static void Label (string text) => Console.WriteLine (text);
}
