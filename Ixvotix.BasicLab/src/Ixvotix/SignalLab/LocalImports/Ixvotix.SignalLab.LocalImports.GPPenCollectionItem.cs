/*
 * Declares the native getter and setter for a pen collection item's pen; both pass the pen as a
 * raw native pointer next to the item's own instance pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
  class GPPenCollectionItem
  {
    [DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPenCollectionItem_o_GetProperty_o_Pen", SetLastError = true)]
    public static extern IntPtr LPGDIPlusProperties_o_TLPGPPenCollectionItem_o_GetProperty_o_Pen(IntPtr _Instance);

    [DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPPenCollectionItem_o_SetProperty_o_Pen", SetLastError = true)]
    public static extern void LPGDIPlusProperties_o_TLPGPPenCollectionItem_o_SetProperty_o_Pen(IntPtr _Instance, IntPtr _Value);
  }
}
