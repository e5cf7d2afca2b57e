/*
 * Fits this camera's viewport to the screen area between two transforms as seen by a source
 * camera, scaling orthographic size by that area's height.
 */
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
[RequireComponent(typeof(Camera))]
public class UIViewport : MonoBehaviour
{
	private void Start()
	{
		this.mCam = this.camera;
		if (this.sourceCamera == null)
		{
			// Falls back to the main camera when none is assigned.
			this.sourceCamera = Camera.main;
		}
	}

	private void LateUpdate()
	{
		if (this.topLeft != null && this.bottomRight != null)
		{
			Vector3 topLeftPoint = this.sourceCamera.WorldToScreenPoint(this.topLeft.position);
			Vector3 bottomRightPoint = this.sourceCamera.WorldToScreenPoint(this.bottomRight.position);
			// On an 800x600 screen with topLeft at (200,500) and bottomRight at (600,200), the
			// rect is x 0.25, y 0.33, width 0.5, height 0.5.
			Rect rect = new Rect(topLeftPoint.x / Screen.width, bottomRightPoint.y / Screen.height, (bottomRightPoint.x - topLeftPoint.x) / Screen.width, (topLeftPoint.y - bottomRightPoint.y) / Screen.height);
			float size = this.fullSize * rect.height;
			if (rect != this.mCam.rect)
			{
				this.mCam.rect = rect;
			}
			if (this.mCam.orthographicSize != size)
			{
				this.mCam.orthographicSize = size;
			}
		}
	}

	public Camera sourceCamera;

	public Transform topLeft;

	public Transform bottomRight;

	public float fullSize = 1f;

	private Camera mCam;
}
