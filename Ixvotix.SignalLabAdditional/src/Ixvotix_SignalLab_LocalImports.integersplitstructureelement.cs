/*
 * Declares calls into the native package library for the integer split structure element: reading
 * and writing its output pin, plus an event dispatcher for OnValueReceived. The dispatcher's
 * RegisterDelegate override installs a callback with its instance pointer on a native handle, and
 * its ClearDelegate override removes it.
 */
namespace Ixvotix
{
	namespace SignalLab
	{
		namespace LocalImports
		{
			internal class IntegerSplitStructureElement
			{
				/// <summary>
				/// SetLastError = true keeps the native error code, retrievable through
				/// Marshal.GetLastWin32Error after the call.
				/// </summary>
				[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true )] public static extern System.IntPtr SLStructure_o_TSLIntegerSplitStructureElement_o_GetProperty_o_OutputPin( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true )] public static extern void SLStructure_o_TSLIntegerSplitStructureElement_o_SetProperty_o_OutputPin( System.IntPtr _Instance, System.IntPtr _Value );
				internal class __t_VCL_OnValueReceived : Ixvotix.SignalLab._TSLIntegerValueNotify_EventHandler_
				{
					[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true )] private static extern System.IntPtr SLStructure_o_TSLIntegerSplitStructureElement_o_SetProperty_o_OnValueReceived( System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );
					[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true )] private static extern void SLStructure_o_TSLIntegerSplitStructureElement_o_ClearProperty_o_OnValueReceived( System.IntPtr _Instance );
					public __t_VCL_OnValueReceived( object aOwner ) : base( aOwner ) {}
					/// <summary>
					/// The native setter's return value is not kept; only the call's effect on the
					/// handle matters here.
					/// </summary>
					protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance ) { SLStructure_o_TSLIntegerSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance ); }
					protected override void ClearDelegate( System.IntPtr aVCLHandle ) { SLStructure_o_TSLIntegerSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle ); }
				};
			};
		};
	};
};
