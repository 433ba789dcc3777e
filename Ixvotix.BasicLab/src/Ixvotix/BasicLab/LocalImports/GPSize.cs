/*
 * Declares the native getters and setters for a size's Width and Height. Each takes the instance
 * handle first, and the values pass by value as float. GPSize calls the setters only when it holds
 * no pending storage.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Vcl;

#pragma warning disable 0465

namespace Ixvotix.BasicLab.LocalImports
{
class GPSize
{
  [DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
  public static extern float LPGDIPlusProperties_o_TLPGPSize_o_GetProperty_o_Width( IntPtr _Instance );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern void LPGDIPlusProperties_o_TLPGPSize_o_SetProperty_o_Width( IntPtr _Instance, float _Value );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern float LPGDIPlusProperties_o_TLPGPSize_o_GetProperty_o_Height( IntPtr _Instance );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern void LPGDIPlusProperties_o_TLPGPSize_o_SetProperty_o_Height( IntPtr _Instance, float _Value );

}
}
