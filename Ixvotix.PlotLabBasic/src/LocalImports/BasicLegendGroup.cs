/*
 * Declares the native entry points behind a legend group's Caption, Visible and Cursor properties.
 * Also declares a handler class that attaches and detaches the OnItemClick callback on a native
 * instance. Each getter and setter takes the native instance pointer first. The handler's two
 * overrides are the only callers of the OnItemClick imports.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Vcl;
using Ixvotix.PlotLab.LocalImports;

namespace Ixvotix.PlotLab.LocalImports
{
	internal class BasicLegendGroup
	{
		/// <summary>
		/// Caption crosses as a raw IntPtr, so callers convert it to and from a managed string
		/// themselves.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLBasicLegendGroup_o_GetProperty_o_Caption", SetLastError = true)]
		public static extern IntPtr SLLegendView_o_TSLBasicLegendGroup_o_GetProperty_o_Caption( IntPtr _Instance );  

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLBasicLegendGroup_o_SetProperty_o_Caption", SetLastError = true)]
		public static extern void SLLegendView_o_TSLBasicLegendGroup_o_SetProperty_o_Caption( IntPtr _Instance, IntPtr _Value );  

		/// <summary>
		/// bool uses the default P/Invoke marshaling, a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLBasicLegendGroup_o_GetProperty_o_Visible", SetLastError = true)]
		public static extern bool SLLegendView_o_TSLBasicLegendGroup_o_GetProperty_o_Visible( IntPtr _Instance );  

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLBasicLegendGroup_o_SetProperty_o_Visible", SetLastError = true)]
		public static extern void SLLegendView_o_TSLBasicLegendGroup_o_SetProperty_o_Visible( IntPtr _Instance, bool _Value );  

		/// <summary>
		/// Cursor crosses as a plain int in both directions.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLBasicLegendGroup_o_GetProperty_o_Cursor", SetLastError = true)]
		public static extern int SLLegendView_o_TSLBasicLegendGroup_o_GetProperty_o_Cursor( IntPtr _Instance );  

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLBasicLegendGroup_o_SetProperty_o_Cursor", SetLastError = true)]
		public static extern void SLLegendView_o_TSLBasicLegendGroup_o_SetProperty_o_Cursor( IntPtr _Instance, int _Value );  

		/// <summary>
		/// Binds OnItemClick to the base event handler: the callback delegate and instance pointer
		/// handed to RegisterDelegate are passed straight to the native set entry point, and
		/// ClearDelegate calls the native clear entry point.
		/// </summary>
		internal class __t_VCL_OnItemClick : _TSLChartItemClickEvent_EventHandler_
		{
			[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLBasicLegendGroup_o_SetProperty_o_OnItemClick", SetLastError = true)]
			private static extern IntPtr SLLegendView_o_TSLBasicLegendGroup_o_SetProperty_o_OnItemClick( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance ); 

			[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLBasicLegendGroup_o_ClearProperty_o_OnItemClick", SetLastError = true)]
			private static extern void SLLegendView_o_TSLBasicLegendGroup_o_ClearProperty_o_OnItemClick( IntPtr _Instance); 

    		public __t_VCL_OnItemClick( Object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// The delegate is handed to native code here, so it must stay reachable for as long as
			/// the native side may call it.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLLegendView_o_TSLBasicLegendGroup_o_SetProperty_o_OnItemClick( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLLegendView_o_TSLBasicLegendGroup_o_ClearProperty_o_OnItemClick( aVCLHandle );
			}
		}

	}
	
}
