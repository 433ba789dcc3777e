// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using System.Runtime.InteropServices;
using Vcl;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Each import calls the native export of the same name in the package library, passing the
	/// native object pointer as _Instance; SetLastError lets Marshal.GetLastWin32Error read the
	/// native error after a call.
	/// </summary>
	internal class FloatMakeStructureElement
	{
/// <summary>
/// Returns the InputPin property as a raw native pointer.
/// </summary>
[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLFloatMakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
		public static extern IntPtr SLStructure_o_TSLFloatMakeStructureElement_o_GetProperty_o_InputPin( IntPtr _Instance );

		/// <summary>
		/// Sets InputPin from a native pointer.
		/// </summary>
		[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLFloatMakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
		public static extern void SLStructure_o_TSLFloatMakeStructureElement_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// Passes AValue by value as a 32-bit float.
		/// </summary>
		[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLFloatMakeStructureElement_o_Method_o_SetValue_o_Single", SetLastError = true)]
		public static extern void SLStructure_o_TSLFloatMakeStructureElement_o_Method_o_SetValue_o_Single( IntPtr _Instance, Single AValue );

	}
}
