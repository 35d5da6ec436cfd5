/// <summary>
/// The race's HUD: its pause button sends Pause.
/// </summary>
public class GameView : ViewMono
{
}
