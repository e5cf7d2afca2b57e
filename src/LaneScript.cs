/*
 * Drives a runner forward across three lanes, stepping 5 units sideways on the arrow keys, and
 * writes a color word and gem count to two UILabels found by tag. A coroutine recolors the word
 * every 3 seconds, while the public lives and colorIndex fields choose between the loss,
 * training-complete and normal texts.
 */
using UnityEngine;
using System.Collections;

public class LaneScript : MonoBehaviour
{
    public int lane = 1;
    public int speed = 4;
    public Color color1;
    public int lives = 3;
    public int colorIndex;
    private UILabel lifeText;
    private UILabel colorText;

    /// <summary>
    /// Update starts ColorChange only while this is true; the coroutine clears it at once and
    /// restores it after its wait, so only one instance runs at a time.
    /// </summary>
    private bool trigger = true;


    //Add or remove colors to what to say in game
    string[] colorTree = new string[]{
            "Blue",
            "Green",
            "Yellow",
            "Blue",
            "Purple",
            "Green",
            "Yellow",
            "Green",
            "Purple",
            "Blue",
            "Purple" };


   

    // Use this for initialization
    void Start()
    {

        colorText = GameObject.FindGameObjectWithTag("Texty").GetComponent<UILabel>();
        lifeText = GameObject.FindGameObjectWithTag("Life").GetComponent<UILabel>();
        color1 = Color.white;



    }

    IEnumerator Loss()
    {
        // Zero speed halts the forward Translate in Update during the 5-second wait before the
        // scene loads.
        speed = 0;

        yield return new WaitForSeconds(5);
    
         Screen.showCursor = true;
		Application.LoadLevel("CutScreen");
    }


    IEnumerator ColorChange()
    {


        trigger = false;
        yield return new WaitForSeconds(3);

        int colorNum = 0;


        // The integer upper bound is exclusive, so colorNum is 1 to 4 and every value hits a case.
        colorNum = Random.Range(1, 5);
        switch (colorNum)
        {
            case 1:
                color1 = Color.magenta;
                break;
            case 2:
                color1 = Color.blue;
                break;
            case 3:
                color1 = Color.green;
                break;
            case 4:
                color1 = Color.yellow;
                break;
        }


        colorText.color = color1;
        trigger = true;
    }

    // Update is called once per frame
    void Update()
    {

        if (trigger)
        {
            StartCoroutine("ColorChange");
        }

        //Check to see if Player has finished the training
        if (colorIndex == colorTree.Length)
        {
            colorText.text = "Your have Completed your training! \n Good Luck out there";
            speed = 0;
			lifeText.text = string.Empty;


        }
		if (Input.GetKey(KeyCode.Escape))
		{
			Application.LoadLevel("Intro");
			Screen.showCursor = true;
		}

        //Loss conditions

        if (lives == 0)
        {
            colorText.text = "Awww....";
			lifeText.text = "Game Over - Out of Lives!";
			
            StartCoroutine("Loss");
			

        }
        else if (colorIndex < colorTree.Length)
        {
			colorText.text = colorTree[colorIndex];
        	lifeText.text = "Gems: " + lives;

        }




        //Left to Right and vice versa
        if ((Input.GetKeyDown(KeyCode.LeftArrow)) && (lane > 1))
        {

            changeLeft();

        }

        if ((Input.GetKeyDown(KeyCode.RightArrow)) && (lane < 3))
        {

            changeRight();

        }

        transform.Translate(Vector3.forward * Time.deltaTime * speed);
    }




    /// <summary>
    /// The guards in Update keep lane within 1 to 3, and each change sets speed to 10, 11 or 12.
    /// </summary>
    void changeLeft()
    {
        lane--;
        // Moves left 5 units

        transform.Translate(Vector3.left * 5f);

        //random speed 
        speed = Random.Range(10, 13);

    }


    void changeRight()
    {

        lane++;
        // Moves right 5 units

        transform.Translate(Vector3.right * 5f);

        //random speed 
        speed = Random.Range(10, 13);

    }


}
