/*
 * Keeps game settings in a Set object behind properties, and each construction replaces the static
 * Instance. Setting SoundMute also mutes the AudioSources in audioList. Mirror objects are toggled
 * only by SetUseMirrors, which the UseMirrors setter does not call.
 */
using UnityEngine;
using System.Collections.Generic;
public class SetManager
{
	public static SetManager Instance;
	Set set;
	public List<AudioSource> audioList;
	public List<GameObject> mirrorList;

	public SetManager ()
	{
		Instance = this;
		set = new Set ();
		set.isFirst = true;
		audioList = new List<AudioSource> ();
		mirrorList = new List<GameObject>();
	}

	public int RateNum {
		get {
			return set.RateNum;
		}
		set {
			set.RateNum = value;
		}
	}

	public bool SoundMute {
		get {
			return set.Mute;
		}
		set {
			set.Mute = value;
			SetMute (value);
		}
	}
	
	public bool UseMirrors {
		get {
			return set.UseMirrors;
		}
		set {
			set.UseMirrors = value;
		}
	}
	
	public int CameraType {
		get {
			return set.CameraPoint;
		}
		set {
			set.CameraPoint = value;
		}
	}

	public int ControlType {
		get {
			return set.ControlType;
		}
		set {
			set.ControlType = value;
		}
	}

	void SetMute (bool b)
	{
		for (int i=0; i<audioList.Count; i++) {
			// Destroyed Unity objects test false, so their entries are skipped but stay in the
			// list.
			if (audioList [i]) {
				audioList [i].mute = b;
			}
		}
		set.Mute = b;
	}
	
	public void SetUseMirrors (bool b)
	{
		for (int i=0; i<mirrorList.Count; i++) {
			if (mirrorList [i]) {
				mirrorList [i].SetActive (b);
			}
		}
	}
}
