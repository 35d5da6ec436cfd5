using System;
using UnityEngine;

/// <summary>
/// Plays the game's clips on one AudioSource, which SetManager mutes and unmutes.
/// </summary>
public class SoundManager : MonoBehaviour
{
	public static SoundManager Instance;
	AudioSource audioSource;
	AudioClip[] clips;

	void Awake ()
	{
		Instance = this;
		// Blank placeholder clips, one per MusicName, stand in for the game's sounds.
		clips = Array.ConvertAll (Enum.GetNames (typeof(MusicName)), n => new AudioClip { name = n });
		audioSource = gameObject.AddComponent<AudioSource> ();
		audioSource.mute = SetManager.Instance.SoundMute;
		SetManager.Instance.audioList.Add (audioSource);
	}

	public void PlayAudio (MusicName music)
	{
		audioSource.PlayOneShot (clips [(int)music]);
	}
}
