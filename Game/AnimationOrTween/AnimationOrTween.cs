namespace AnimationOrTween
{
	/// <summary>
	/// Direction that play the animation
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Values act as signs, -1 reverse and 1 forward; DisableCondition reuses -1 and 1 for the
		/// same directions.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// Target object to which the animation will be played on enabling
	/// </summary>

	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
	}

    /// <summary>
    /// Target object to which the animation will be played on disabling
    /// </summary>
    public enum DisableCondition
    {
        DisableAfterReverse = -1,
        DoNotDisable = 0,
        DisableAfterForward = 1,
    }

	/// <summary>
	/// Target object to which the animation will be played when the tigger event happens
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// Values are implicit from 0, so inserting or reordering members shifts every later value.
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
