/*
 * Declares the native entry points of a TALSnapshot object, each taking the object's handle as its
 * first argument, together with a nested event handler that attaches and detaches a managed
 * callback as the native OnSnapshot property.
 */
namespace Ixvotix.AudioLab
{
using System; 
using System.Drawing.Design;

namespace LocalImports 
{

internal class Snapshot
{
	/// <summary>
	/// SetLastError lets callers read the native error code after each of these calls, and the pin
	/// value is passed as a raw pointer in both directions.
	/// </summary>
	[System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError = true )]
	public static extern IntPtr ALSnapshot_o_TALSnapshot_o_GetProperty_o_SnapshotPin( IntPtr _Instance  );

	[System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError = true )]
	public static extern void ALSnapshot_o_TALSnapshot_o_SetProperty_o_SnapshotPin( IntPtr _Instance, IntPtr _Value  );

	[System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError = true )]
	public static extern int ALSnapshot_o_TALSnapshot_o_GetProperty_o_SnapShotSize( IntPtr _Instance  );

	[System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError = true )]
	public static extern void ALSnapshot_o_TALSnapshot_o_SetProperty_o_SnapShotSize( IntPtr _Instance, int _Value  );

	[System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError = true )]
	public static extern void ALSnapshot_o_TALSnapshot_o_Method_o_TakeSnapshot( IntPtr _Instance  );


/// <summary>
/// Nested inside Snapshot so the component can name it Snapshot.__t_VCL_SnapshotTaken; its two
/// overrides map the base handler's register and clear hooks onto the native OnSnapshot setter and
/// clearer.
/// </summary>
internal class __t_VCL_SnapshotTaken : _TALSnapshotEvent_EventHandler_
{
	[System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError = true )]
	static extern IntPtr ALSnapshot_o_TALSnapshot_o_SetProperty_o_OnSnapshot( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

	[System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError = true )]
	static extern void ALSnapshot_o_TALSnapshot_o_ClearProperty_o_OnSnapshot( IntPtr _Instance );

	public __t_VCL_SnapshotTaken( object aOwner ) : base( aOwner )
	{
	}

	protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
	{
		// The pointer returned by the native setter is discarded.
		ALSnapshot_o_TALSnapshot_o_SetProperty_o_OnSnapshot( aVCLHandle, aDelegate, aInstance );

	}

	protected override void ClearDelegate( IntPtr aVCLHandle )
	{
		ALSnapshot_o_TALSnapshot_o_ClearProperty_o_OnSnapshot( aVCLHandle );

	}
}
}
}
} // Ixvotix
