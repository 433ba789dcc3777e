/*
 * Declares the native append call used by GPPenCompound.Add, which takes the instance handle and
 * one float.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab.LocalImports
{
	class GPPenCompound
	{
		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public extern static void LPGDIPlusProperties_o_TLPGPPenCompound_o_Method_o_Add_o_Single(IntPtr _Instance, System.Single AValue);
		
	}
}
