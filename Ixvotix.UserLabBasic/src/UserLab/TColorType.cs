namespace Ixvotix.UserLab
{
	/// <summary>
	/// What GetIntColorType answers to Vcl.VclControl: 1 the native TColor "Color", 2 the alpha
	/// colour; ctParent (3) sends no colour, the native control takes its parent's.
	/// </summary>
	public enum TColorType
	{
		ctNone = 0,
		ctColor = 1,
		ctAlphaColor = 2,
		ctParent = 3
	}
}
