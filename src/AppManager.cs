/*
 * Caps the frame rate, quits on Escape and switches between the title and gameplay scenes through
 * one static instance. GoTo unpauses time, stores the new state and loads the scene named after
 * it; after each load, appState is set from the scene index and OnAppStateLoaded runs 0.1 seconds
 * later.
 */
using UnityEngine;

public class AppManager : MonoBehaviour
{
    public static AppManager Instance;
    
    public bool isPaused { get; private set; }
    public AppState appState { get; private set; }

    public bool AllowDebugOptions;

    private void Awake()
    {
        Instance = this;
        Application.targetFrameRate = 60;
    }
    
    private void Start()
    {
        if (AllowDebugOptions)
        {
            DebugText.Instance.DisplayText("Debug Options Enabled!", 10);
        }
        // Runs the load handler by hand so the first scene also sets appState.
        OnLevelWasLoaded (Application.loadedLevel);
        
    }
    
    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }
    
    public void GoTo (AppState newState)
    {
        ExitCurrentState();
        appState = newState;
        
        switch (newState)
        {
            // Scene names must match the enum names, e.g. "Gameplay".
            case AppState.Title: Application.LoadLevel (appState.ToString());
            break;
            case AppState.Gameplay: Application.LoadLevel (appState.ToString());
            break;
        }
    }
        
        #region Appstate
        
    private void OnLevelWasLoaded (int levelID)
    {
        switch (levelID)
        {
            // Any index other than 0 or 1 leaves appState unchanged.
            case 0: appState = AppState.Title;
            break;
            case 1: appState = AppState.Gameplay;
            break;
        }
        
        // Invoke looks the method up by name, so renaming it breaks this call silently.
        Invoke ("OnAppStateLoaded", 0.1f);
    }

    private void OnAppStateLoaded ()
    {
        switch (appState)
        {
            case AppState.Title:
            
            break;
            
            case AppState.Gameplay:
                
            break;
        }
    }
    
    private void ExitCurrentState()
    {
        TimeManager.Instance.SetPaused (false);
        switch (appState)
        {
            case AppState.Title:
            
            break;
            
            case AppState.Gameplay:
                
            break;
        }
    }
    #endregion
    
}
