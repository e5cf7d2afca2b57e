/*
 * Moves the object forward at speed and calls textureChange on the DestroyDuplicate on the same
 * object every 3 seconds, with change gating tileMap so runs never overlap.
 */
using UnityEngine;
using System.Collections;

public class MainGame : MonoBehaviour {
    
public int speedChange =0;
public bool change;
public int speed = 3;
	

	// Use this for initialization
	void Start () {
	Screen.showCursor = false;
	change = true;
	}
	
	// Update is called once per frame
	void Update () {
	
		//Camera runs at all times
		if (change == true)
		{
			change = false; 
			StartCoroutine("tileMap");
		}
		
		transform.Translate(Vector3.forward * Time.deltaTime * speed);
		
		if (Input.GetButton("Jump"))
		{
			speedChange = Random.Range(0,20);
			// speedChange is 0 to 19, so 3 in 20 frames with Jump held pick a speed of 6 to 10.
			if (speedChange > 16)
			{
			GetComponent<MainGame>().speed = Random.Range(6,11);
			}
		}
		
}

 public IEnumerator tileMap()
  {
  
  DestroyDuplicate tile = gameObject.GetComponent<DestroyDuplicate>();
 
  tile.textureChange();
  
   yield return new WaitForSeconds(3);
   
    change = true;
  }
  
  }
