/// <summary>
/// SoundManager builds one clip per name and indexes the clips by value, so click plays clip 0.
/// </summary>
public enum MusicName
{
	click
}
