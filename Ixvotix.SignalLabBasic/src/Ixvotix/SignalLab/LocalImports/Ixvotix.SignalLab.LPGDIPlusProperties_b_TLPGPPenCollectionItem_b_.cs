/*
 * Declares the native getter and setter for the item's pen, exchanged as a pointer to the native
 * pen object.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.SignalLab.LocalImports
{
	class GPPenCollectionItem
	{
		[DllImport ("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern IntPtr LPGDIPlusProperties_o_TLPGPPenCollectionItem_o_GetProperty_o_Pen( IntPtr _Instance );
		[DllImport ("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPPenCollectionItem_o_SetProperty_o_Pen( IntPtr _Instance, IntPtr _Value );
	}
}
