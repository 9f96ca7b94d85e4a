/*
 * Publishes its instance in Awake, then pauses or resumes by setting timeScale to 0 or 1.
 */
using UnityEngine;

public class TimeManager : MonoBehaviour
{
    public static TimeManager Instance;

    private void Awake()
    {
        Instance = this;
    }

    public void SetPaused (bool paused)
    {
        Time.timeScale = paused ? 0 : 1;
    }
}
