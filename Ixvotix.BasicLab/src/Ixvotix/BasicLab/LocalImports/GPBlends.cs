/*
 * Declares the native entry points that GPBlends calls, all loaded by DllImport from the same
 * package library. Each takes the instance handle first. The names encode the native unit, class,
 * member kind and, for the two Add overloads, the parameter types. SetLastError true makes the
 * runtime save the native error code after each call, where Marshal.GetLastWin32Error can read it.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Vcl;

#pragma warning disable 0465

namespace Ixvotix.BasicLab.LocalImports
{
class GPBlends
{
  /// <summary>
  /// The blend is returned through an out parameter rather than as a return value.
  /// </summary>
  [DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
  public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_GetProperty_o_Items( IntPtr _Instance, Int32 Index, out Ixvotix.SignalLab.Blend value );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_SetProperty_o_Items( IntPtr _Instance, Int32 Index, Ixvotix.SignalLab.Blend _Value );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern Int32 LPGDIPlusProperties_o_TLPGPBlends_o_GetProperty_o_Count( IntPtr _Instance );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Add_o_TIGPBlend( IntPtr _Instance, Ixvotix.SignalLab.Blend ABlend );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Add_o_Single_o_Single( IntPtr _Instance, float APosition, float AValue );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Clear( IntPtr _Instance );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_BeginUpdate( IntPtr _Instance );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_EndUpdate( IntPtr _Instance );

}
}
