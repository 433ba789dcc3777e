/*
 * Holds the suffix, 260, that appears in the native package file names.
 */
namespace Ixvotix
{
	public class Delphi
	{
		public const string PackageSuffix = "260";
	}
}
