using UnityEngine;

// Loads the instruction screen when the play button is clicked

public class PlayButtonScript : MonoBehaviour {

    /// <summary>
    /// NGUI sends OnClick to this object when the button is clicked.
    /// </summary>
    void OnClick() {



        //Load Instruction Screen First
        Debug.Log("Play Button was Clicked!");
        Application.LoadLevel("InstOne");


    }


}
