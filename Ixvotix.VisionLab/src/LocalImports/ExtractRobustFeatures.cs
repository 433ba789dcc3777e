/*
 * Declares the native entry points through which the managed robust-feature extractor reads and
 * writes its settings and output pin, and sets its features callback. Every call takes the native
 * instance handle first. Getters return the value, and setters take it as the second argument,
 * with SetLastError set so Marshal.GetLastWin32Error can be read after a call. The nested event
 * class plugs the native set and clear functions for OnFeatures into the shared event-handler
 * base.
 */
#pragma warning disable 109

using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.VisionLab.LocalImports;
using Ixvotix.VisionLab;
namespace Ixvotix.VisionLab.LocalImports
{
internal class ExtractRobustFeatures
{
	/// <summary>
	/// The output pin crosses the boundary only as an opaque pointer.
	/// </summary>
	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern IntPtr VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_GetProperty_o_OutputPin( IntPtr _Instance );

	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern void VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );

	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern double VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_GetProperty_o_HessianThreshold( IntPtr _Instance );

	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern void VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_SetProperty_o_HessianThreshold( IntPtr _Instance, double _Value );

	/// <summary>
	/// FeaturesDescriptorType is passed by value, so its managed numeric values have to agree with
	/// the native ones.
	/// </summary>
	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern FeaturesDescriptorType VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_GetProperty_o_DescriptorType( IntPtr _Instance );

	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern void VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_SetProperty_o_DescriptorType( IntPtr _Instance, FeaturesDescriptorType _Value );

	/// <summary>
	/// Octave counts are plain 32-bit integers, with no range check on the managed side here.
	/// </summary>
	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern int VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_GetProperty_o_NumberOctaves( IntPtr _Instance );

	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern void VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_SetProperty_o_NumberOctaves( IntPtr _Instance, int _Value );

	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern int VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_GetProperty_o_NumberOctaveLayers( IntPtr _Instance );

	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern void VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_SetProperty_o_NumberOctaveLayers( IntPtr _Instance, int _Value );


	/// <summary>
	/// Bridges the native OnFeatures event to managed handlers: the base class decides when to
	/// attach and detach, and this class supplies only the two native calls.
	/// </summary>
	internal class __t_VCL_OnFeatures : _TVLRobustFeaturesEvent_EventHandler_
	{
		[ DllImport( "VSVisionLabPkgD16.bpl",SetLastError=true ) ]
		static extern IntPtr VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_SetProperty_o_OnFeatures( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

		[ DllImport( "VSVisionLabPkgD16.bpl",SetLastError=true ) ]
		static extern void VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_ClearProperty_o_OnFeatures( IntPtr _Instance );


		public __t_VCL_OnFeatures( Object aOwner ) : base( aOwner )
		{
		}

		/// <summary>
		/// The native side keeps only a function pointer for aDelegate, so the delegate must stay
		/// referenced on the managed side while it is registered, or the garbage collector may free
		/// it.
		/// </summary>
		protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
		{
			VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_SetProperty_o_OnFeatures( aVCLHandle, aDelegate, aInstance );
		}

		/// <summary>
		/// Only the handle is needed to detach the callback registered for that instance.
		/// </summary>
		protected override void ClearDelegate( IntPtr aVCLHandle )
		{
			VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_ClearProperty_o_OnFeatures( aVCLHandle );
		}
	}
}
}
