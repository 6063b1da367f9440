namespace LCARS_Toolbox
{
	/// <summary>
	/// How an LCARS_Date sets out its text: yearSeperated leaves a gap after the year.
	/// </summary>
	public enum LCARS_DateStyle
	{
		yearSeperated
	}
}
