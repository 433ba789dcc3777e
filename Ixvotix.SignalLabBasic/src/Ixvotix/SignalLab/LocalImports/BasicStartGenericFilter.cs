/*
 * Binds the start notification of the generic block-data filter to managed handlers. The
 * dispatcher derives from the start-notify handler base, which fixes the callback type. Its
 * overrides send registration to the native set export and clearing to the native clear export.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab.LocalImports
{
	internal class BasicStartGenericFilter
	{
		#region Events SLBasicStartGenericFilter.OnStart
		internal class __t_VCL_OnStart : Ixvotix.BasicLab._TSLStartNotify_EventHandler_
		{
			#region delegate Method
			[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
			private static extern IntPtr SLBasicGenericFilter_o_TSLBasicStartGenericFilter_o_SetProperty_o_OnStart( IntPtr _Instance, Ixvotix.BasicLab._TSLStartNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
			private static extern void SLBasicGenericFilter_o_TSLBasicStartGenericFilter_o_ClearProperty_o_OnStart( IntPtr _Instance );

			public __t_VCL_OnStart( object aOwner ) : base( aOwner ) { }

			/// <summary>
			/// Uses the handle the handler base passes in, not a stored one.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, Ixvotix.BasicLab._TSLStartNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLBasicGenericFilter_o_TSLBasicStartGenericFilter_o_SetProperty_o_OnStart( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLBasicGenericFilter_o_TSLBasicStartGenericFilter_o_ClearProperty_o_OnStart( aVCLHandle );
			}
			#endregion Delegate Method
		}
		#endregion Events Section
	}
}
