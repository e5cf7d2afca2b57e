/*
 * On any trigger entry, an object tagged Wrong takes one life from the player's LaneScript; a
 * count at zero is left unchanged.
 */
using UnityEngine;

public class ChoosyBlock : MonoBehaviour
{
	private void Start()
	{
		this.live = GameObject.FindGameObjectWithTag("Player").GetComponent<LaneScript>();
	}

	private void OnTriggerEnter(Collider collision)
	{
		if (base.gameObject.tag == "Wrong" && this.live.lives != 0)
		{
			this.live.lives--;
		}
	}

	private LaneScript live;
}
