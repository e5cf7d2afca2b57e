/*
 * Logs a message and quits the application when the button is clicked.
 */
using UnityEngine;

public class ExitButtonScript : MonoBehaviour
{
	private void OnClick()
	{
		Debug.Log("Exit Button was Clicked!");
		Application.Quit();
	}
}
