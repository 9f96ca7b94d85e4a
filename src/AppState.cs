/// <summary>
/// The two states the app moves between; Program parses input lines against these names.
/// </summary>
public enum AppState
{
    Title,
    Gameplay
}
