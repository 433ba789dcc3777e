/*
 * Declares the native entry points of the boolean split element: a getter and a setter for its
 * output pin, and a nested handler class that attaches or detaches the ValueReceived callback on a
 * native instance. The element's event storage holds this nested class. Its base class decides
 * when to call RegisterDelegate and ClearDelegate, and these overrides only route those calls to
 * the matching native exports.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
	namespace LocalImports
	{
		internal class BooleanSplitStructureElement
		{
			[DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
			public extern static IntPtr SLStructure_o_TSLBooleanSplitStructureElement_o_GetProperty_o_OutputPin( IntPtr _Instance );
			[DllImport("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
			public extern static void SLStructure_o_TSLBooleanSplitStructureElement_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );

			/// <summary>
			/// Bound to one owner object; the base class calls its overrides with that owner's
			/// native handle.
			/// </summary>
			internal class __t_VCL_OnValueReceived : _TSLBooleanValueNotify_EventHandler_
			{
				[DllImportAttribute("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
				extern static private IntPtr SLStructure_o_TSLBooleanSplitStructureElement_o_SetProperty_o_OnValueReceived( IntPtr _Instance, _TSLBooleanValueNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
				[DllImportAttribute("VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true)]
				extern static private void SLStructure_o_TSLBooleanSplitStructureElement_o_ClearProperty_o_OnValueReceived( IntPtr _Instance );

				public __t_VCL_OnValueReceived( object aOwner ) : base ( aOwner )
				{
				}

				/// <summary>
				/// Passes the marshalled callback and its instance pointer unchanged to the native
				/// setter for the given handle.
				/// </summary>
				override protected void RegisterDelegate( IntPtr aVCLHandle, _TSLBooleanValueNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
				{
					SLStructure_o_TSLBooleanSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
				}

				/// <summary>
				/// Removes whatever callback the native instance holds for this event.
				/// </summary>
				override protected void ClearDelegate( IntPtr aVCLHandle )
				{
					SLStructure_o_TSLBooleanSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
				}
			}

		}
	}
}
