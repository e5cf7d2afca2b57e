/*
 * Keeps a multiplier on the DestroyDuplicate of the same object, raising it while grounded with
 * Jump held up to 4 and showing it as "Nx" on the label tagged Speed. Each frame the Empty-tagged
 * bar gets the texture matching the multiplier; pitted resets it to 0 and lifts the object.
 */
using UnityEngine;

public class MovementScript : MonoBehaviour {
	
	DestroyDuplicate sn;
	public GameObject pictureBar;
	
	float speed = 6.0f;			
	float jumpSpeed = 8.0f;		
	float gravity = 20.0f;

	Vector3 moveDirection = Vector3.zero;
	
	GameObject[] changers = new GameObject[5];
	 Texture[] texts = new Texture[5];
	// Use this for initialization
	void Start () {
		 sn = gameObject.GetComponent<DestroyDuplicate>();
		pictureBar = GameObject.FindGameObjectWithTag("Empty");
		changers[0] =  (GameObject)Resources.Load("Empty");
		changers[1] =  (GameObject)Resources.Load("Full");
		changers[2] =  (GameObject)Resources.Load("Half");
		changers[3] =  (GameObject)Resources.Load("Onefour");
		changers[3] =  (GameObject)Resources.Load("Threefour");
		// texts is ordered by fill, index 0 empty through 4 full, so the multiplier indexes it
		// directly in Update.
		texts[0] = GameObject.Find("Empty").transform.renderer.materials[0].mainTexture;
		texts[1] = GameObject.Find("Onefour").transform.renderer.materials[0].mainTexture;
		texts[2] = GameObject.Find("Half").transform.renderer.materials[0].mainTexture;
		texts[3] = GameObject.Find("Threefour").transform.renderer.materials[0].mainTexture;
		texts[4] = GameObject.Find("Full").transform.renderer.materials[0].mainTexture;
	}
	
	// Update is called once per frame
	void Update () {
		
		CharacterController controller = GetComponent<CharacterController>();
		
		if (controller.isGrounded) {
			
			moveDirection *= speed;
			
			// GetButton is true on every held frame, so holding Jump raises the multiplier by one
			// per grounded frame until it reaches 4.
			if (Input.GetButton("Jump") && (sn.multiplier <4))
			{
			 	
					 sn.multiplier++;
				 UILabel multy = GameObject.FindGameObjectWithTag("Speed").GetComponent<UILabel>();
				multy.text = sn.multiplier + "x";
			
			}
			
			if (Input.GetKey(KeyCode.Escape))
			{
				Application.LoadLevel("Intro");
				Screen.showCursor = true;
			}
			
			
		}//eof
	
		//Swap out textures according to the multiplier
		switch(sn.multiplier)
		{
		// Values outside 0 to 4 fall to default and leave the bar texture unchanged.
		case 0:
			
			pictureBar.renderer.materials[0].mainTexture = texts[0];	
			break;
		case 1:
			pictureBar.renderer.materials[0].mainTexture = texts[1];	
			break;
			
			case 2:
			pictureBar.renderer.materials[0].mainTexture = texts[2];
			break;
			
			case 3:
				pictureBar.renderer.materials[0].mainTexture = texts[3];
			break;
			
			case 4:
			pictureBar.renderer.materials[0].mainTexture = texts[4];
			break;
			
			default: 
			break;
			
			}//eof
		
		}
	
	/// <summary>
	/// Distances scale with deltaTime; with a 0.02 s step each call moves the object 4 units up and
	/// 1 forward.
	/// </summary>
	public void pitted()
	{
		//Move me back up and forward a bit
		transform.Translate(Vector3.up * Time.deltaTime *200);
		transform.Translate(Vector3.forward * Time.deltaTime*50);
		sn.multiplier = 0;
		UILabel multy = GameObject.FindGameObjectWithTag("Speed").GetComponent<UILabel>();
						multy.text = sn.multiplier + "x";

	}
}
