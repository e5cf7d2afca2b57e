using UnityEngine;

// Token: 0x02000037 RID: 55
public class ExitButtonScript : MonoBehaviour
{
	// Token: 0x060001C0 RID: 448 RVA: 0x0000D874 File Offset: 0x0000BA74
	private void OnClick()
	{
		Debug.Log("Exit Button was Clicked!");
		// OnClick is sent by NGUI. Quit does nothing inside the editor.
		Application.Quit();
	}
}
