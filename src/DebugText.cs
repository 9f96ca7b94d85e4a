/*
 * Shows text for a set number of seconds, timed in unscaled time so a zero timeScale does not hold
 * it up; Awake publishes the instance statically.
 */
using UnityEngine;

public class DebugText : MonoBehaviour
{
    public static DebugText Instance;

    private string text;
    private float hideTime;

    private void Awake()
    {
        Instance = this;
    }

    public void DisplayText (string newText, float seconds)
    {
        text = newText;
        hideTime = Time.unscaledTime + seconds;
    }

    private void OnGUI()
    {
        if (Time.unscaledTime < hideTime)
        {
            GUILayout.Label (text);
        }
    }
}
