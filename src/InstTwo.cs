using UnityEngine;
using System.Collections;

public class InstTwo : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine("PlayGame");
	}
	
	/// <summary>
	/// Moves from the second instruction screen to the second motivational screen after 6 seconds.
	/// </summary>
	IEnumerator PlayGame()
	{
		// Wait X Seconds and then Play the Game!
		yield return new WaitForSeconds(6);
		Application.LoadLevel("Motiv2");
	}

}
