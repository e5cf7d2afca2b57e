// Replacement for NGUI's UISprite and UISlicedSprite: the type of drawing a sprite reports.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public enum Type
	{
		Simple,
		Sliced,
		Tiled
	}

	public virtual UISprite.Type type
	{
		get
		{
			return UISprite.Type.Simple;
		}
	}
}

public class UISlicedSprite : UISprite
{
	public override UISprite.Type type
	{
		get
		{
			return UISprite.Type.Sliced;
		}
	}
}
