using UnityEngine;

public class GameOver : MonoBehaviour {



	public int deathRate;
	public int randomSong;
	public AudioClip[] sound;




	AudioSource audio_source;
	int songNum = 1;
	// Use this for initialization
	void Start () {
		Screen.showCursor = false;
		sound = new AudioClip[2];
		audio_source = gameObject.AddComponent<AudioSource>();
		sound[1] = (AudioClip)Resources.Load("wayoff");
		sound[0] = (AudioClip)Resources.Load("savagery");
	
	
	
	
	}
	
	//Check to see if I have fallen off the map yet, then play the next song and put me back
	void FixedUpdate() {



		// Falling below y = -2 counts as off the map. This check runs every physics step until the
		// player is moved back above it.
		if (transform.position.y < -2) {

			deathRate = Random.Range(0,11);
			if (deathRate > 9)
			{
				Death();


			}
			else
			{
				// Alternates the two fall songs: songNum 1 plays sound[0], then 2 plays sound[1].
				if (songNum == 1)
				{
					audio_source.PlayOneShot(sound[0]);
					songNum = 2;
				}
				else
				{

					audio_source.PlayOneShot(sound[1]);
					songNum = 1;
				}
				// The same GameObject must carry a MovementScript, or this lookup returns nothing.
				MovementScript pitted = gameObject.GetComponent<MovementScript>();
				

				pitted.pitted();

			} //end else

	}


      }//end fixed update


	void Death()
	{
		Screen.showCursor = true;
		Application.LoadLevel("Intro");
	}
}
