using System.Collections;
using UnityEngine;

// Token: 0x02000033 RID: 51
public class Between : MonoBehaviour
{
	// Token: 0x060001B2 RID: 434 RVA: 0x0000D249 File Offset: 0x0000B449
	private void Start()
	{
		// The scene switches to Motiv2 five seconds after start, while the clip plays once.
		base.StartCoroutine("PlayGame");
		this.audio_source = (AudioSource)base.gameObject.AddComponent("AudioSource");
		this.sound = (AudioClip)Resources.Load("grasshopper");
		this.audio_source.clip = this.sound;
		this.audio_source.PlayOneShot(this.sound);
	}

	// Token: 0x060001B3 RID: 435 RVA: 0x0000D28A File Offset: 0x0000B48A
	private IEnumerator PlayGame()
	{
		yield return new WaitForSeconds(5f);
		Application.LoadLevel("Motiv2");
		yield break;
	}

	// Token: 0x060001B4 RID: 436 RVA: 0x0000D295 File Offset: 0x0000B495
	public Between()
	{
	}

	// Token: 0x040001EB RID: 491
	private AudioSource audio_source;

	// Token: 0x040001EC RID: 492
	public AudioClip sound;
}
