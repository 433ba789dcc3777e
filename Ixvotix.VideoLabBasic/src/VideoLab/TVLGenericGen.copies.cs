/*
 * Bridges a managed video-buffer generator event to the native Generate property. The nested
 * handler class forwards a callback delegate and instance pointer to the native set export and
 * removes it through the native clear export.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using OpenWire;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab.LocalImports
{
	internal class GenericGen
	{
		#region VCL Proxies
			
			internal class __t_VCL_OnGenerate : Ixvotix.VideoLab._TSLVideoBufferGenEvent_EventHandler_
			{
				[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        		static extern IntPtr VLGenericGen_o_TVLGenericGen_o_SetProperty_o_Generate( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

				[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
        		static extern void VLGenericGen_o_TVLGenericGen_o_ClearProperty_o_Generate( IntPtr _Instance);
			             
				public __t_VCL_OnGenerate( object aOwner ) : base( aOwner )
				{
				}

				/// <summary>
				/// The pointer returned by the native setter is discarded.
				/// </summary>
				protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
				{
					VLGenericGen_o_TVLGenericGen_o_SetProperty_o_Generate( aVCLHandle, aDelegate,  aInstance );
				}

				/// <summary>
				/// Clears the native callback for the given handle only.
				/// </summary>
				protected override void ClearDelegate( IntPtr aVCLHandle )
				{
					VLGenericGen_o_TVLGenericGen_o_ClearProperty_o_Generate( aVCLHandle );
				}

			}

		#endregion
	}
}
