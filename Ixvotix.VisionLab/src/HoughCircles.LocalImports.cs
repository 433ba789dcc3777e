/*
 * Declares the native entry points in the package library that read and write each setting of a
 * circle-detection object, and binds its circle-detect notification to managed callbacks. Every
 * import takes the native object pointer as its first argument, so a caller needs a live instance
 * handle before calling any of them. Object-valued settings such as the output pin, smoothing and
 * threshold travel as raw pointers. Resolution and minimum distance travel as doubles, and the
 * radii as unsigned 32-bit integers. The nested handler class supplies the two native calls that
 * its base class uses to install and remove the callback.
 */
using System;

using Vcl;

using Ixvotix.VisionLab.LocalImports;

namespace Ixvotix.VisionLab
{
namespace LocalImports
{
	/// <summary>
	/// A stateless holder of P/Invoke declarations. Each EntryPoint string must match an export of
	/// the library exactly, or the first call to that method throws EntryPointNotFoundException.
	/// </summary>
	internal class HoughCircles
	{
        /// <summary>
        /// SetLastError makes the runtime save the native error code after the call, readable
        /// through Marshal.GetLastWin32Error. The returned pointer refers to a native object and
        /// comes back without any managed wrapping.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_OutputPin", SetLastError=true )]
        unsafe public static extern IntPtr
            VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_OutputPin(IntPtr _Instance);

        /// <summary>
        /// This is the setter counterpart of the getter above. The value is a pointer to another
        /// native object, not a managed reference, and only that pointer crosses the boundary.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_OutputPin", SetLastError=true )]
        unsafe public static extern void
            VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);

        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_Smooth", SetLastError=true )]
        unsafe public static extern IntPtr
            VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_Smooth(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_Smooth", SetLastError=true )]
        unsafe public static extern void
            VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_Smooth(IntPtr _Instance, IntPtr _Value);

        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_Threshold", SetLastError=true )]
        unsafe public static extern IntPtr
            VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_Threshold(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_Threshold", SetLastError=true )]
        unsafe public static extern void
            VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_Threshold(IntPtr _Instance, IntPtr _Value);

        /// <summary>
        /// Resolution is marshaled by value as a plain Double, so this pair carries no pointer or
        /// object lifetime.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_Resolution", SetLastError=true )]
        unsafe public static extern Double
            VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_Resolution(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_Resolution", SetLastError=true )]
        unsafe public static extern void
            VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_Resolution(IntPtr _Instance, Double _Value);

        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_MinDistance", SetLastError=true )]
        unsafe public static extern Double
            VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_MinDistance(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_MinDistance", SetLastError=true )]
        unsafe public static extern void
            VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_MinDistance(IntPtr _Instance, Double _Value);

        /// <summary>
        /// Radii cross as UInt32, so a negative managed value cannot be passed without an explicit
        /// cast. An unchecked cast of -1 would arrive as 4294967295.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_MinRadius", SetLastError=true )]
        unsafe public static extern UInt32
            VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_MinRadius(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_MinRadius", SetLastError=true )]
        unsafe public static extern void
            VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_MinRadius(IntPtr _Instance, UInt32 _Value);

        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_MaxRadius", SetLastError=true )]
        unsafe public static extern UInt32
            VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_MaxRadius(IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_MaxRadius", SetLastError=true )]
        unsafe public static extern void
            VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_MaxRadius(IntPtr _Instance, UInt32 _Value);

		/// <summary>
		/// Binds the circle-detect notification. The base class supplies the callback delegate and
		/// instance pointer, and this class only picks which native set and clear functions receive
		/// them.
		/// </summary>
		internal class __t_VCL_OnCirclesDetect : _TVLCirclesNotifyEvent_EventHandler_
		{

            /// <summary>
            /// The delegate is marshaled to a native function pointer. The managed delegate must
            /// therefore stay referenced while it is registered, or the garbage collector may
            /// reclaim it and a native callback would jump into freed code.
            /// </summary>
            [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl" , EntryPoint="VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_OnCirclesDetect", SetLastError=true)]
            unsafe private static extern IntPtr VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_OnCirclesDetect( IntPtr _Instance, _TVLCirclesNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance ) ;
            [System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl" , EntryPoint="VLHoughCircles_o_TVLHoughCircles_o_ClearProperty_o_OnCirclesDetect", SetLastError=true)]
            unsafe private static extern void VLHoughCircles_o_TVLHoughCircles_o_ClearProperty_o_OnCirclesDetect( IntPtr _Instance ) ;

			/// <summary>
			/// aOwner is passed unchanged to the base handler.
			/// </summary>
			public __t_VCL_OnCirclesDetect( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// The base class calls this when a handler is attached. The pointer returned by the
			/// native setter is not kept.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, _TVLCirclesNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_OnCirclesDetect( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Removes the native registration for aVCLHandle. Only the handle is needed here, not
			/// the delegate.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLHoughCircles_o_TVLHoughCircles_o_ClearProperty_o_OnCirclesDetect( aVCLHandle );
			}
		}
	}
}
}
