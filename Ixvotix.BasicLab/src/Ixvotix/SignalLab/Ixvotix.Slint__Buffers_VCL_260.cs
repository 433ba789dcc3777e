/*
 * Exposes the package's memory clean-up routine, bound by its exported symbol name.
 */
namespace Ixvotix.SignalLab
{
	using System.Runtime.InteropServices;

	public class Buffers
	{
		[ DllImport (Ixvotix.BasicLab.Package.DelphiPackage , EntryPoint="@Slinternalstore@SLMemoryCleanUp$qqrv", SetLastError=true) ]
		public static extern void CleanUp()
			;
	}
}
