namespace LCARS_Toolbox
{
	/// <summary>
	/// Which corners of an LCARS_Panel are rounded.
	/// </summary>
	public enum LCARS_PanelRound
	{
		noRound,
		allCorners,
		threeCorners
	}
}
