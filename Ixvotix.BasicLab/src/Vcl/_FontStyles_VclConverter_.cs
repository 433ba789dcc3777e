/*
 * Supplies the set converter with a FontStyles whose bits all start at zero.
 */
namespace Vcl
{
	public class _FontStyles_VclConverter_ : VclSetConverter<FontStyles>
	{
		protected override object MakeSetInstance()
		{
			return new FontStyles( 0 );
		}
	}
}
