/*
 * Declares the native exports for a component that raises a matched-objects event and has get/set
 * pairs for OutputPin, Scales, Angles, Orientation, Match, Templates, StepX, StepY and Truncate.
 * The nested handler plugs the native set and clear calls into its base handler, so registering
 * hands the native side a function pointer plus an instance value, and clearing removes them.
 * Object-valued properties cross the boundary as IntPtr handles, while StepX and StepY travel as
 * int and Truncate as float.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.VisionLab.LocalImports
{
	internal class ChamferMatchingContour
	{
        /// <summary>
        /// Binds the matched-objects event to its native set and clear exports. The base handler
        /// decides when RegisterDelegate and ClearDelegate run.
        /// </summary>
        internal class __t_VCL_OnMatchedObjects : _TVLChamferMatchEvent_EventHandler_
        {
            /// <summary>
            /// The native setter receives the callback pointer together with the instance value
            /// that is passed back on each call.
            /// </summary>
            [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_OnMatchedObjects", SetLastError=true)]
            private static extern IntPtr VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_OnMatchedObjects( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
            [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_ClearProperty_o_OnMatchedObjects", SetLastError=true)]
            private static extern void VLChamferMatchingContour_o_TVLChamferMatchingContour_o_ClearProperty_o_OnMatchedObjects( IntPtr _Instance );
            public __t_VCL_OnMatchedObjects( Object aOwner ) : base( aOwner )
            {
                
            }
            
            protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
            {
                // The IntPtr returned by the native setter is discarded here.
                VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_OnMatchedObjects( aVCLHandle, aDelegate, aInstance );
            }
            
            protected override void ClearDelegate( IntPtr aVCLHandle )
            {
                // Removes the native callback for this instance handle; the handle must be the
                // same one used at registration.
                VLChamferMatchingContour_o_TVLChamferMatchingContour_o_ClearProperty_o_OnMatchedObjects( aVCLHandle );
            }
        }
        
		/// <summary>
		/// Only holds imports; the constructor has nothing to set up.
		/// </summary>
		public ChamferMatchingContour()
		{
			
		}

        /// <summary>
        /// Pointer-typed getters and setters exchange native object handles, not managed objects.
        /// </summary>
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_OutputPin", SetLastError=true)]
        public static extern IntPtr VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_OutputPin( IntPtr _Instance );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_OutputPin", SetLastError=true)]
        public static extern void VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_Scales", SetLastError=true)]
        public static extern IntPtr VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_Scales( IntPtr _Instance );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_Scales", SetLastError=true)]
        public static extern void VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_Scales( IntPtr _Instance, IntPtr _Value );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_Angles", SetLastError=true)]
        public static extern IntPtr VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_Angles( IntPtr _Instance );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_Angles", SetLastError=true)]
        public static extern void VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_Angles( IntPtr _Instance, IntPtr _Value );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_Orientation", SetLastError=true)]
        public static extern IntPtr VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_Orientation( IntPtr _Instance );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_Orientation", SetLastError=true)]
        public static extern void VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_Orientation( IntPtr _Instance, IntPtr _Value );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_Match", SetLastError=true)]
        public static extern IntPtr VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_Match( IntPtr _Instance );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_Match", SetLastError=true)]
        public static extern void VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_Match( IntPtr _Instance, IntPtr _Value );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_Templates", SetLastError=true)]
        public static extern IntPtr VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_Templates( IntPtr _Instance );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_Templates", SetLastError=true)]
        public static extern void VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_Templates( IntPtr _Instance, IntPtr _Value );
        /// <summary>
        /// StepX and StepY pass by value as 32-bit int. The declared type has to match the export,
        /// because the P/Invoke layer does not check it against the native signature.
        /// </summary>
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_StepX", SetLastError=true)]
        public static extern int VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_StepX( IntPtr _Instance );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_StepX", SetLastError=true)]
        public static extern void VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_StepX( IntPtr _Instance, int _Value );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_StepY", SetLastError=true)]
        public static extern int VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_StepY( IntPtr _Instance );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_StepY", SetLastError=true)]
        public static extern void VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_StepY( IntPtr _Instance, int _Value );
        /// <summary>
        /// Truncate passes by value as a 32-bit float, and a mismatched declaration would misread
        /// the value.
        /// </summary>
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_Truncate", SetLastError=true)]
        public static extern float VLChamferMatchingContour_o_TVLChamferMatchingContour_o_GetProperty_o_Truncate( IntPtr _Instance );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_Truncate", SetLastError=true)]
        public static extern void VLChamferMatchingContour_o_TVLChamferMatchingContour_o_SetProperty_o_Truncate( IntPtr _Instance, float _Value );
	}
}
