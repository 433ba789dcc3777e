/*
 * Declares the native exports behind BasicSplitStructure: getters and setters for its two pin
 * properties, plus its Process method. Each takes the native instance handle as its first
 * argument. Every import sets SetLastError, so after a failing call the error code can be read
 * with Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;



namespace Ixvotix.SignalLab.LocalImports
{
		 class BasicSplitStructure
	{
        [DllImport("VSSignalLabBasicPkg260.bpl", SetLastError = true)]
		public static extern IntPtr SLStructure_o_TSLBasicSplitStructure_o_GetProperty_o_InputPin( IntPtr _Instance );

		[DllImport("VSSignalLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void SLStructure_o_TSLBasicSplitStructure_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );


        [DllImport("VSSignalLabBasicPkg260.bpl", SetLastError = true)]
		public static extern IntPtr SLStructure_o_TSLBasicSplitStructure_o_GetProperty_o_UnpackedOutputPin( IntPtr _Instance );

		[DllImport("VSSignalLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void SLStructure_o_TSLBasicSplitStructure_o_SetProperty_o_UnpackedOutputPin( IntPtr _Instance, IntPtr _Value );

		[DllImport("VSSignalLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void SLStructure_o_TSLBasicSplitStructure_o_Method_o_Process_o_ISLBlockBuffer( IntPtr _Instance, Ixvotix.Imports.ISLBlockBuffer AInBuffer );


	}
}
