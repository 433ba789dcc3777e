/*
 * Declares the native getter and setter for a make-structure component's Elements property. Both
 * take the instance handle first, and the value is passed as a raw handle.
 */
using System;
using System.Runtime.InteropServices;



namespace Ixvotix.SignalLab.LocalImports
{
		 class MakeStructure
	{
        [DllImport("VSSignalLabBasicPkg260.bpl", SetLastError = true)]
		public static extern IntPtr SLStructure_o_TSLMakeStructure_o_GetProperty_o_Elements( IntPtr _Instance );

		[DllImport("VSSignalLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void SLStructure_o_TSLMakeStructure_o_SetProperty_o_Elements( IntPtr _Instance, IntPtr _Value );


	}
}
