/*
 * Each trigger entry by anything adds one to colorIndex on the LaneScript of the object tagged
 * Player.
 */
using UnityEngine;

public class ChoosyWord : MonoBehaviour
{
	private void Start()
	{
		this.live = GameObject.FindGameObjectWithTag("Player").GetComponent<LaneScript>();
	}

	private void OnTriggerEnter(Collider collision)
	{
		this.live.colorIndex++;
	}

	private LaneScript live;
}
