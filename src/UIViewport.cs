using UnityEngine;

// Token: 0x0200006E RID: 110
[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
[RequireComponent(typeof(Camera))]
public class UIViewport : MonoBehaviour
{
	// Token: 0x06000435 RID: 1077 RVA: 0x00018E9E File Offset: 0x0001709E
	public UIViewport()
	{
	}

	// Token: 0x06000433 RID: 1075 RVA: 0x00018E88 File Offset: 0x00017088
	private void Start()
	{
		// The camera is cached once, because LateUpdate reads it every frame.
		this.mCam = this.camera;
		if (this.sourceCamera == null)
		{
			// If no source camera is assigned, the scene's main camera is used.
			this.sourceCamera = Camera.main;
		}
	}

	// Token: 0x06000434 RID: 1076 RVA: 0x00018EB0 File Offset: 0x000170B0
	private void LateUpdate()
	{
		// Both corners are needed; without them the viewport is left as it is.
		if (this.topLeft != null && this.bottomRight != null)
		{
			Vector3 vector = this.sourceCamera.WorldToScreenPoint(this.topLeft.position);
			Vector3 vector2 = this.sourceCamera.WorldToScreenPoint(this.bottomRight.position);
			// This is the normalised rect. Screen y grows upward, so the bottom-right corner gives
			// y. On a 1000x1000 screen, corners at (100,500) and (300,200) give (0.1, 0.2, 0.2,
			// 0.3).
			Rect rect = new Rect(vector.x / (float)Screen.width, vector2.y / (float)Screen.height, (vector2.x - vector.x) / (float)Screen.width, (vector.y - vector2.y) / (float)Screen.height);
			// The ortho size follows the rect height to keep the content's scale. With fullSize 1
			// and height 0.3, the size is 0.3.
			float num = this.fullSize * rect.height;
			// The camera is written only when the value changes.
			if (rect != this.mCam.rect)
			{
				this.mCam.rect = rect;
			}
			if (this.mCam.orthographicSize != num)
			{
				this.mCam.orthographicSize = num;
			}
		}
	}

	// Token: 0x0400031C RID: 796
	public Camera sourceCamera;

	// Token: 0x0400031D RID: 797
	public Transform topLeft;

	// Token: 0x0400031E RID: 798
	public Transform bottomRight;

	// Token: 0x0400031F RID: 799
	public float fullSize = 1f;

	// Token: 0x04000320 RID: 800
	private Camera mCam;
}
