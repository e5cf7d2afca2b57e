using UnityEngine;
using System.Collections;

public class Motiv1 : MonoBehaviour {
	AudioSource audio_source;
	public AudioClip sound; 
	// Use this for initialization
	void Start () {
		// The timer starts first and runs alongside the clip. After 5 seconds the First level
		// loads, whether or not the clip has finished.
		StartCoroutine("PlayGame");
		audio_source = gameObject.AddComponent<AudioSource>();
		sound = (AudioClip)Resources.Load("trainingLife");
		audio_source.clip = sound;
		audio_source.PlayOneShot(sound);
	}

	IEnumerator PlayGame()
	{
		// Wait X Seconds and then Play the Game!
		yield return new WaitForSeconds(5);
		Application.LoadLevel("First");
	}
}
