namespace LCARS_Toolbox
{
	/// <summary>
	/// How an LCARS_Elbo lies: upperRight, column down the left edge and bar along the top;
	/// lowerRight, column down the left edge and bar along the bottom; lowerLeft, column down the
	/// right edge and bar along the top.
	/// </summary>
	public enum LCARS_ElboOrientation
	{
		upperRight,
		lowerRight,
		lowerLeft
	}
}
