/*
 * Binds the block-buffer element's exported functions in the native package. These read and write
 * its InputPin as raw pointers and set its value, passing the buffer object as declared.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
    internal class BlockBufferMakeStructureElement
    {
        
		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLBlockBufferMakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern IntPtr 	SLStructure_o_TSLBlockBufferMakeStructureElement_o_GetProperty_o_InputPin	( IntPtr _Instance);



		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLBlockBufferMakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void	 		SLStructure_o_TSLBlockBufferMakeStructureElement_o_SetProperty_o_InputPin				( IntPtr _Instance, IntPtr _Value);


		/// <summary>
		/// SetLastError makes the runtime save the native last-error code after the call, so it can
		/// be read afterwards with Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLBlockBufferMakeStructureElement_o_Method_o_SetValue_o_ISLBlockBuffer", SetLastError = true)]
		public static extern void 	 		SLStructure_o_TSLBlockBufferMakeStructureElement_o_Method_o_SetValue_o_ISLBlockBuffer		( IntPtr _Instance, BlockBuffer 	 AValue);


	}
}
