using UnityEngine;

// Token: 0x02000034 RID: 52
public class ChoosyBlock : MonoBehaviour
{
	// Token: 0x060001B5 RID: 437 RVA: 0x0000D29D File Offset: 0x0000B49D
	private void Start()
	{
		this.live = GameObject.FindGameObjectWithTag("Player").GetComponent<LaneScript>();
	}

	// Token: 0x060001B6 RID: 438 RVA: 0x0000D2B4 File Offset: 0x0000B4B4
	private void OnTriggerEnter(Collider collision)
	{
		// Only blocks tagged Wrong cost a life, and lives stop at zero rather than going below it.
		if (base.gameObject.tag == "Wrong" && this.live.lives != 0)
		{
			this.live.lives--;
		}
	}

	// Token: 0x040001ED RID: 493
	private LaneScript live;
}
