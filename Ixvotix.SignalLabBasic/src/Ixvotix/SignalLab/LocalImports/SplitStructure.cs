/*
 * Declares the native getter and setter for a split-structure component's Elements property. The
 * instance handle comes first, and the property value travels as a raw handle.
 */
using System;
using System.Runtime.InteropServices;



namespace Ixvotix.SignalLab.LocalImports
{
		 class SplitStructure
	{
        [DllImport("VSSignalLabBasicPkg260.bpl", SetLastError = true)]
		public static extern IntPtr SLStructure_o_TSLSplitStructure_o_GetProperty_o_Elements( IntPtr _Instance );

		[DllImport("VSSignalLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void SLStructure_o_TSLSplitStructure_o_SetProperty_o_Elements( IntPtr _Instance, IntPtr _Value );


	}
}
