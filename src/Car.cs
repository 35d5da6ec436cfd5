/*
 * Represents one car, whose unlock flag, four upgrade levels, paint color and per-color locks are
 * loaded from PreviewLabs.PlayerPrefs keys ending in the car id. Its setters write back under the
 * same keys. Stats and upgrade prices come from GameData tables indexed by the id and the current
 * level.
 */
using UnityEngine;

using PreviewLabs;

public class Car
{
	public const string STR_CARACTIVE = "C.active";

	
	public const string INT_SPEEDLEVEL = "INT_SPEEDLEVEL";
	public const string INT_BRAKELEVEL = "INT_BRAKELEVEL";
	public const string INT_FUELLEVEL = "INT_FUELLEVEL";
	public const string INT_ACCLEVEL = "INT_ACCLEVEL";

	public const string STR_COLOR = "STR_COLOR";

	public float brakePower;
	public CarLevel carLevel;
	public float currentFuel;
	public float currentSpeed;
	public float enginePower;
	public int id;
	public bool[] colorLocked = new bool[10];
	bool locked;
	int fuelLevel;
	int speedLevel;
	int brakeLevel;
	int accLevel;
	public float maxSteerAngle;
	public Color color;
	public string name;
	public int price;
	public Transform carTransform;


	public Car (int id)
	{
		this.id = id;
		name = "CarOK" + id;
		// On first run nothing is stored, so the car starts locked and every upgrade level starts
		// at 0.
		locked = PreviewLabs.PlayerPrefs.GetBool (STR_CARACTIVE + id, true);
		speedLevel = PreviewLabs.PlayerPrefs.GetInt (INT_SPEEDLEVEL + id,0);
		brakeLevel = PreviewLabs.PlayerPrefs.GetInt (INT_BRAKELEVEL + id,0);
		fuelLevel = PreviewLabs.PlayerPrefs.GetInt (INT_FUELLEVEL + id,0);
		accLevel = PreviewLabs.PlayerPrefs.GetInt (INT_ACCLEVEL + id,0);
		// The color is stored under the same "CarOK"+id string as the name, with
		// GameData.carColors[id] as the default.
		color = PreviewLabs.PlayerPrefs.GetColor ("CarOK" + id, GameData.carColors [id]);
		for (int i=0; i<colorLocked.Length; i++) {
			// Keys concatenate id and slot: car 2, slot 3 reads "CarOK2STR_COLOR3"; unstored slots
			// default to locked.
			colorLocked [i] = PreviewLabs.PlayerPrefs.GetBool ("CarOK" + id + STR_COLOR + i, true);
		}

		// Slot 0 is forced unlocked after loading, whatever was stored.
		colorLocked [0] = false;

		price = GameData.price [id];
	}

	public bool Locked {
		get {
			return locked;
		}
		set {
			locked = value;
			PreviewLabs.PlayerPrefs.SetBool (STR_CARACTIVE + id, value); 
			// Unlock changes are flushed at once; the level setters below write without calling
			// Flush.
			PreviewLabs.PlayerPrefs.Flush ();
		}
	}
	
	
	public int SpeedLevel {
		get {
			return speedLevel;
		}
		set {
			speedLevel = value;
			PreviewLabs.PlayerPrefs.SetInt(INT_SPEEDLEVEL + id,value);
		}
	}

	public int BrakeLevel {
		get {
			return brakeLevel;
		}
		set {
			brakeLevel = value;
			PreviewLabs.PlayerPrefs.SetInt(INT_BRAKELEVEL + id,value);
		}
	}

	public int FuelLevel {
		get {
			return fuelLevel;
		}
		set {
			fuelLevel = value;
			PreviewLabs.PlayerPrefs.SetInt (INT_FUELLEVEL + id, value);
		}
	}

	public int AccLevel {
		get {
			return accLevel;
		}
		set {
			accLevel = value;
			PreviewLabs.PlayerPrefs.SetInt (INT_ACCLEVEL + id, value);
		}
	}
	

	/// <summary>
	/// Speed upgrade price at the current level; with 5 entries, levels 0–3 return a price and
	/// level 4 returns 0. The other Next*Coins properties follow the same rule with their own
	/// tables.
	/// </summary>
	public int NextSpeedCoins {
		get {
			if (SpeedLevel < GameData.maxspeed.Length - 1)
				return GameData.maxspeed [SpeedLevel];
			else
				return 0;
		}
	}
	
	public int NextBrakeCoins {
		get {
			if (BrakeLevel <GameData.brake.Length - 1)
				return GameData.brake [brakeLevel];
			else
				return 0;
		}
	}
	
	public int NextFuelCoins {
		get {
			if (FuelLevel < GameData.fuel.Length - 1)
				return GameData.fuel [FuelLevel];
			else
				return 0;
		}	
	}
	
	public int NextAccCoins {
		get {
			if (AccLevel < GameData.acc.Length - 1)
				return GameData.acc [AccLevel];
			else
				return 0;
		}	
	}
	
	
	/// <summary>
	/// The table row is chosen by car id and the column by upgrade level, so the level must stay
	/// inside that row.
	/// </summary>
	public float MaxSpeed {
		get {
			return GameData.carSpeed [id] [speedLevel];
		}
	}
	
	public float Brake {
		get {
			return GameData.carBrake [id] [brakeLevel];
		}
	}
	
	public float Fuel {
		get {
			return GameData.carFuel [id] [fuelLevel];
		}
	}
	
	public float Acc {
		get {
			return GameData.carAcc [id] [accLevel];
		}	
	}
}
