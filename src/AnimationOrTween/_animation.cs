using UnityEngine;


/// <summary>
/// This file holds all enumerations relevant to animations and tweening.
/// </summary>

namespace AnimationOrTween
{
	/// <summary>
	/// Possible directions that the animation can play in.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Reverse and Forward are -1 and 1, so the value can serve as a sign for play direction.
		/// Toggle is 0 and names neither direction.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// When to disable the renderers.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Each value matches the Direction value after which the renderers are disabled. 0 means
		/// they are never disabled.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

	/// <summary>
	/// What to do with the renderers and collider at the beginning of the animation.
	/// </summary>

	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
	}

	/// <summary>
	/// Possible scenarios that can trigger an animation.
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// Paired True and False entries let a trigger react to only one state of an event, instead
		/// of both.
		/// </summary>
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
		OnActivate,
		OnActivateTrue,
		OnActivateFalse,
		OnDoubleClick,
		OnSelect,
		OnSelectTrue,
		OnSelectFalse,
	}
}
