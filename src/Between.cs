/*
 * Plays the grasshopper clip once on start and, five seconds later, loads the Motiv2 scene.
 */
using System.Collections;
using UnityEngine;

public class Between : MonoBehaviour
{
	private void Start()
	{
		// The coroutine is started by its string name, so renaming PlayGame would break this call.
		base.StartCoroutine("PlayGame");
		this.audio_source = (AudioSource)base.gameObject.AddComponent("AudioSource");
		this.sound = (AudioClip)Resources.Load("grasshopper");
		this.audio_source.clip = this.sound;
		this.audio_source.PlayOneShot(this.sound);
	}

	private IEnumerator PlayGame()
	{
		yield return new WaitForSeconds(5f);
		Application.LoadLevel("Motiv2");
	}

	private AudioSource audio_source;

	public AudioClip sound;
}
