//
// Channel points in zone data class.
//
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

using Vcl;
namespace Ixvotix
{
namespace PlotLab
{ 
//---------------------------------------------------------------------------
[ToolboxItem(false)]
[Description("Channel points in zone data class.")]
public class DisplayZoneChannelLinkData : VclProperty
{
	/// <summary>
	/// Native routine that writes the data indexes into a caller-supplied buffer; GetDataIndexes
	/// sizes that buffer with GetSize before calling it.
	/// </summary>
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	private static extern void SLDataDisplay_o_TSLDisplayZoneChannelLinkData_o_Method_o_GetDataIndexes_o_PCardinal(IntPtr _Instance, IntPtr AIndexes);
	/// <summary>
	/// Same as the routine above, but for the draw indexes; GetDrawDataIndexes sizes its buffer
	/// with GetDrawSize.
	/// </summary>
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	private static extern void SLDataDisplay_o_TSLDisplayZoneChannelLinkData_o_Method_o_GetDrawDataIndexes_o_PCardinal(IntPtr _Instance, IntPtr AIndexes);

	/// <summary>
	/// Runs once before the type is first used and maps the native class name to this .NET type in
	/// the global registry.
	/// </summary>
	static DisplayZoneChannelLinkData()
	{
		Vcl.TGlobalMap.RegisterVclName("TSLDisplayZoneChannelLinkData", "Ixvotix.PlotLab.DisplayZoneChannelLinkData");
	}

	/// <summary>
	/// Empty body; calling it only forces the static constructor, and with it the name
	/// registration, to run.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	public int GetSize()
	{
		return LocalImports.DisplayZoneChannelLinkData.SLDataChart_o_TSLDisplayZoneChannelLinkData_o_Method_o_GetSize(Get_Own_Handle());

	}

	public int GetDrawSize()
	{
		return LocalImports.DisplayZoneChannelLinkData.SLDataChart_o_TSLDisplayZoneChannelLinkData_o_Method_o_GetDrawSize(Get_Own_Handle());

	}

	/// <summary>
	/// Allocates a uint array of GetSize entries, pins it and lets the native routine fill it
	/// through its address. A size of 0 gives back an empty array, and a negative size makes the
	/// allocation throw OverflowException before any native call.
	/// </summary>
	public uint[] GetDataIndexes()
	{
		int size = GetSize();
		uint[] AIndexes = new uint[size];
		// Pinning stops the garbage collector from moving the array while native code holds its
		// address.
		GCHandle AIndexesHandle = GCHandle.Alloc(AIndexes, GCHandleType.Pinned);
		try
		{
			IntPtr AIndexesIntPtr = AIndexesHandle.AddrOfPinnedObject();
			SLDataDisplay_o_TSLDisplayZoneChannelLinkData_o_Method_o_GetDataIndexes_o_PCardinal(Get_Own_Handle(), AIndexesIntPtr);

		}
		finally
		{
			// Freed in finally so the pin is released even if the native call throws.
			AIndexesHandle.Free();
		}
		return AIndexes;
	}

	/// <summary>
	/// Same steps as GetDataIndexes, with the length taken from GetDrawSize.
	/// </summary>
	public uint[] GetDrawDataIndexes()
	{
		int size = GetDrawSize();
		uint[] AIndexes = new uint[size];
		GCHandle AIndexesHandle = GCHandle.Alloc(AIndexes, GCHandleType.Pinned);
		try
		{
			IntPtr AIndexesIntPtr = AIndexesHandle.AddrOfPinnedObject();
			SLDataDisplay_o_TSLDisplayZoneChannelLinkData_o_Method_o_GetDrawDataIndexes_o_PCardinal(Get_Own_Handle(), AIndexesIntPtr);

		}
		finally
		{
			AIndexesHandle.Free();
		}
		return AIndexes;
	}

	/// <summary>
	/// The constructors add nothing of their own; all setup is left to the base class.
	/// </summary>
	public DisplayZoneChannelLinkData() : base()
	{
	}

	public DisplayZoneChannelLinkData(IVclContainer container) : base(container) 
	{
	}

	public DisplayZoneChannelLinkData(IVclContainer container, string property_name) : base(container, property_name) 
	{
	}

	public DisplayZoneChannelLinkData(IVclContainer container, string property_name, DisplayZoneChannelLinkData other) : base(container, property_name, other) 
	{
	}

	public DisplayZoneChannelLinkData(IVclContainer container, IntPtr handle) : base(container, handle)
	{
	}

	public DisplayZoneChannelLinkData(IVclContainer container, IntPtr handle, DisplayZoneChannelLinkData other) : base(container, handle, other)
	{
	}

	public DisplayZoneChannelLinkData(IntPtr handle) : base(handle)
	{
	}
}
//---------------------------------------------------------------------------
}
}
