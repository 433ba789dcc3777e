/*
 * Declares P/Invoke entry points into the native package that read and write the Enabled flag of a
 * TLPOptionalDisabledPersistent instance through its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{

internal class OptionalDisabledPersistent
{

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern Boolean LPComponent_o_TLPOptionalDisabledPersistent_o_GetProperty_o_Enabled( IntPtr _Instance );

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern void LPComponent_o_TLPOptionalDisabledPersistent_o_SetProperty_o_Enabled( IntPtr _Instance, Boolean _Value );

}
}
