/*
 * Declares P/Invoke entry points into the native package that read and write the Visible flag of a
 * TLPOptionalVisibilityProperty instance through its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{

internal class OptionalVisibilityProperty
{

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern Boolean LPComponent_o_TLPOptionalVisibilityProperty_o_GetProperty_o_Visible( IntPtr _Instance );

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern void LPComponent_o_TLPOptionalVisibilityProperty_o_SetProperty_o_Visible( IntPtr _Instance, Boolean _Value );

}
}
