using UnityEngine;
using System.Collections;

public class InstOne : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine("PlayGame");
	}

	/// <summary>
	/// Moves from the first instruction screen to the first motivational screen after 5 seconds.
	/// </summary>
	IEnumerator PlayGame()
	{
		// Wait X Seconds and then Play the Game!
		yield return new WaitForSeconds(5);
		Application.LoadLevel("Motiv1");
	}

}
