using System;
using UnityEngine;

// Token: 0x02000045 RID: 69
[ExecuteInEditMode]
public class UITiledSprite : UISlicedSprite
{
	// Token: 0x060002A2 RID: 674 RVA: 0x000113A8 File Offset: 0x0000F5A8
	public UITiledSprite()
	{
	}

	// Token: 0x17000121 RID: 289
	// (get) Token: 0x060002A3 RID: 675 RVA: 0x000113B0 File Offset: 0x0000F5B0
	public override UISprite.Type type
	{
		get
		{
			// Fixed to Tiled, so this sprite always tiles whatever type the sliced base would
			// report.
			return UISprite.Type.Tiled;
		}
	}
}
