/*
 * Adds an AudioSource at start and plays the bunnyScream clip, loaded from Resources, once.
 */
using UnityEngine;

public class MenuSound : MonoBehaviour {
	AudioSource audio_source;
	public AudioClip sound; 

	// Use this for initialization
	void Start () {
		audio_source = gameObject.AddComponent<AudioSource>();
		sound = (AudioClip)Resources.Load("bunnyScream");
		audio_source.clip = sound;
		audio_source.PlayOneShot(sound);
	}

	}
