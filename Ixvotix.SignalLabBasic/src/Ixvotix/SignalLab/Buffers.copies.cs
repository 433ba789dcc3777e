/*
 * Exposes one native package routine, CleanUp, as a static managed method taking no arguments.
 */
using Vcl;
using Ixvotix.SignalLab;

namespace Ixvotix.SignalLab
{
    public class Buffers
    {
    	[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl",EntryPoint=@"@Slinternalstore@SLMemoryCleanUp$qqrv",SetLastError=true)]
        public static extern void CleanUp ();
    }
}
