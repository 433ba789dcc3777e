/*
 * Declares the native getters and setters for a point's X and Y. Each takes the instance handle
 * first, and the coordinates pass by value as float. GPPoint calls the getters only when its
 * handle is non-zero.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Vcl;

#pragma warning disable 0465

namespace Ixvotix.BasicLab.LocalImports
{
class GPPoint
{
  [DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
  public static extern float LPGDIPlusProperties_o_TLPGPPoint_o_GetProperty_o_X( IntPtr _Instance );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern void LPGDIPlusProperties_o_TLPGPPoint_o_SetProperty_o_X( IntPtr _Instance, float _Value );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern float LPGDIPlusProperties_o_TLPGPPoint_o_GetProperty_o_Y( IntPtr _Instance );
  [DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
  public static extern void LPGDIPlusProperties_o_TLPGPPoint_o_SetProperty_o_Y( IntPtr _Instance, float _Value );

}
}
