using System.Collections.Generic;

/// <summary>
/// One Map per level of GameData's tables, its Id the index in mapList. Each new instance replaces
/// the static Instance.
/// </summary>
public class MapManager
{
	public static MapManager Instance;
	public List<Map> mapList = new List<Map> ();
	public Map currentMap;

	public MapManager ()
	{
		Instance = this;
		for (int i=0; i<GameData.sceneID.Length; i++) {
			mapList.Add (new Map (i));
		}
		currentMap = mapList [0];
	}
}
