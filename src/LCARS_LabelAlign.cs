namespace LCARS_Toolbox
{
	/// <summary>
	/// Where an LCARS_Label sets its caption: from the left edge, or centred across the top.
	/// </summary>
	public enum LCARS_LabelAlign
	{
		left,
		top
	}
}
