/*
 * Builds one map's settings from GameData arrays indexed by its id. Only the lock flag and the
 * score are saved, through PreviewLabs.PlayerPrefs keys made from a constant plus the id.
 */
using UnityEngine;

using PreviewLabs;
public class Map {
	public const string STR_MAPLOCKED = "STR_MAPLOCKED";
	public const string STR_MAPTYPESCORE = "STR_MAPTYPESCORE";
	public const string STR_SCORE = "STR_SOCRE";

	public enum GameType
	{
		Prop,
		Distance,
		Miss
	}

	public enum RoadType
	{
		One,
		Two,
		Timer,
		No
	}

	int id;
	int score;
	bool locked;
	public string name;
	public float useTime;
	public int num;
	public int sceneId;
	public int weather;
	public RoadType roadType;
	public GameType gameType;
	public int passTime;
	public int yellowCard;
	public int greenCard;
	public int blueCard;
	public float distance;
	public int missNum;
	public int award;
	public int aiNum;

	public Map(int id)
	{
		this.id=id;
		// With nothing stored, the map starts locked with a score of 0.
		locked = PreviewLabs.PlayerPrefs.GetBool (STR_MAPLOCKED + id, true);
		score = PreviewLabs.PlayerPrefs.GetInt (STR_SCORE + id, 0);
		sceneId = GameData.sceneID [id];
		weather = GameData.weather [id];
		// The integers are cast by declaration order, so 1 gives RoadType.Two and
		// GameType.Distance.
		roadType = (RoadType)GameData.roadType [id];
		gameType = (GameType)GameData.gameType [id];
		passTime = GameData.passTimes [id];
		yellowCard = GameData.yellowCard [id];
		greenCard = GameData.greenCard [id];
		blueCard = GameData.blueCard [id];
		distance = GameData.distance [id];
		missNum = GameData.missNum [id];
		aiNum = GameData.aiNum [id];
		award = GameData.award [id];
	}

	public bool Locked {
		get {
			return locked;
		}
		set {
			locked = value;
			// Unlike Car.Locked, this setter writes without calling Flush.
			PreviewLabs.PlayerPrefs.SetBool (STR_MAPLOCKED + Id, value); 
		}
	}

	public int Score {
		get {
			return score;
		}
		set {
			score = value;
			PreviewLabs.PlayerPrefs.SetInt (STR_SCORE + Id, value);
		}
	}



	public int Id {
		get {
			return id;
		}
	}
}
