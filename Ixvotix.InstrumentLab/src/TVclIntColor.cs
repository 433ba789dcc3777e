namespace Ixvotix.InstrumentLab
{
	/// <summary>
	/// What GetIntColorType answers to Vcl.VclControl: clBackColor (1) sends the managed BackColor
	/// as the native TColor "Color"; clAlphaColor (2) is the alpha colour the subclasses handle.
	/// </summary>
	public enum TVclIntColor
	{
		clNone = 0,
		clBackColor = 1,
		clAlphaColor = 2
	}
}
