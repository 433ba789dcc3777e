/*
 * Native entry points that get and set a point's X and Y coordinates through its instance handle.
 * PointProperty uses them only once its managed storage is gone and the handle is non-zero. Each
 * coordinate is passed as a 32-bit int, and because SetLastError is true, the native error code is
 * saved after each call.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

#pragma warning disable 1591 // disable warnings on XML comments not being present    
#pragma warning disable 1573 // parameter has no matching param tag in the XML comment (but other parameters do)

namespace Ixvotix.SignalLab.LocalImports
{
	internal class PointProperty
	{
		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="LPComponent_o_TLPPointProperty_o_GetProperty_o_X", SetLastError=true)]
		public static extern int LPComponent_o_TLPPointProperty_o_GetProperty_o_X(IntPtr _Instance);

		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="LPComponent_o_TLPPointProperty_o_SetProperty_o_X", SetLastError=true)]
		public static extern void LPComponent_o_TLPPointProperty_o_SetProperty_o_X(IntPtr _Instance, int _Value);

		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="LPComponent_o_TLPPointProperty_o_GetProperty_o_Y", SetLastError=true)]
		public static extern int LPComponent_o_TLPPointProperty_o_GetProperty_o_Y(IntPtr _Instance);

		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="LPComponent_o_TLPPointProperty_o_SetProperty_o_Y", SetLastError=true)]
		public static extern void LPComponent_o_TLPPointProperty_o_SetProperty_o_Y(IntPtr _Instance, int _Value);
	}
}
