/// <summary>
/// Its only value, PAUSE, is zero, so every unset GameState field reads PAUSE.
/// </summary>
public enum GameState
{
	PAUSE
}
