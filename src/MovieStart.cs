/*
 * Plays the movie texture on this renderer's first material, then loads MainMenu 5 seconds later.
 */
using UnityEngine;
using System.Collections;

public class MovieStart : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
		MovieTexture movie = (MovieTexture)renderer.materials[0].mainTexture;
		
		movie.Play();
		
		StartCoroutine("Switch");

	}
	
	IEnumerator Switch()
	{
		yield return new WaitForSeconds(5);
		Application.LoadLevel("MainMenu");
	}
}
