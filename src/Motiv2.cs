using UnityEngine;
using System.Collections;

public class Motiv2 : MonoBehaviour {

	AudioSource audio_source;
	public AudioClip sound; 
	
	// Use this for initialization
	void Start () {
		// The level loads after 2.3 seconds, so a longer clip is cut off when the scene changes.
		StartCoroutine("PlayGame");
		audio_source = gameObject.AddComponent<AudioSource>();
		sound = (AudioClip)Resources.Load("handWin");
		audio_source.clip = sound;
		audio_source.PlayOneShot(sound);
	}
	
	IEnumerator PlayGame()
	{
		// Wait X Seconds and then Play the Game!
		yield return new WaitForSeconds(2.3f);
		Application.LoadLevel("Second");
	}
}
