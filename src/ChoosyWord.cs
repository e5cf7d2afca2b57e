using UnityEngine;

// Token: 0x02000035 RID: 53
public class ChoosyWord : MonoBehaviour
{
	// Token: 0x060001B8 RID: 440 RVA: 0x0000D2E7 File Offset: 0x0000B4E7
	private void Start()
	{
		this.live = GameObject.FindGameObjectWithTag("Player").GetComponent<LaneScript>();
	}

	// Token: 0x060001B9 RID: 441 RVA: 0x0000D2FE File Offset: 0x0000B4FE
	private void OnTriggerEnter(Collider collision)
	{
		// Every trigger entry advances the colour index, and no upper limit is applied here.
		this.live.colorIndex++;
	}

	// Token: 0x040001EE RID: 494
	private LaneScript live;
}
