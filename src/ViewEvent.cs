/// <summary>
/// What a tap or a dropdown on a view asks its presenter to do.
/// </summary>
public enum ViewEvent
{
    LoadScene,
    Resume,
    Sound,
    Mirrors,
    CameraChange,
    ControlChange,
    Game1,
    Game2,
    Rank,
    Level,
    Next,
    Restart,
    FreeCoins,
    Achievement,
    Rate,
    Share,
    Pause
}
