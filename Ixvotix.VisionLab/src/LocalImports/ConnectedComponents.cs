/*
 * Declares the native exports used by ConnectedComponents. The nested handler registers and clears
 * the OnComponents callback, and the static imports get and set ComponentCountPin and
 * SynchronizeType on an instance handle. Every import takes its library name from Package.Path.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.VisionLab.LocalImports
{
	internal class ConnectedComponents
	{
        /// <summary>
        /// Created in ConnectedComponents._VCL_InitializeDefaults. The inherited AddReffInt calls
        /// RegisterDelegate with the StaticDispatch delegate and a handle value for this object.
        /// </summary>
        public class __t_VCL_OnComponents : _TVLOnConnectedComponents_EventHandler_
        {
            /// <summary>
            /// DllImport needs a compile-time constant, so Package.Path must be a const string.
            /// </summary>
            [DllImport( Package.Path, EntryPoint = "VLConnectedComponents_o_TVLConnectedComponents_o_SetProperty_o_OnComponents", SetLastError=true)]
            private static extern IntPtr VLConnectedComponents_o_TVLConnectedComponents_o_SetProperty_o_OnComponents( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
            [DllImport( Package.Path, EntryPoint = "VLConnectedComponents_o_TVLConnectedComponents_o_ClearProperty_o_OnComponents", SetLastError=true)]
            private static extern void VLConnectedComponents_o_TVLConnectedComponents_o_ClearProperty_o_OnComponents( IntPtr _Instance );
            public __t_VCL_OnComponents( Object aOwner ) : base( aOwner )
            {
                
            }
            
            protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
            {
                VLConnectedComponents_o_TVLConnectedComponents_o_SetProperty_o_OnComponents( aVCLHandle, aDelegate, aInstance );
            }
            
            protected override void ClearDelegate( IntPtr aVCLHandle )
            {
                VLConnectedComponents_o_TVLConnectedComponents_o_ClearProperty_o_OnComponents( aVCLHandle );
            }
        }
        
	    [DllImport( Package.Path, EntryPoint = "VLConnectedComponents_o_TVLConnectedComponents_o_GetProperty_o_ComponentCountPin", SetLastError=true)]
	    public static extern IntPtr VLConnectedComponents_o_TVLConnectedComponents_o_GetProperty_o_ComponentCountPin( IntPtr _Instance );
	    [DllImport( Package.Path, EntryPoint = "VLConnectedComponents_o_TVLConnectedComponents_o_SetProperty_o_ComponentCountPin", SetLastError=true)]
	    public static extern void VLConnectedComponents_o_TVLConnectedComponents_o_SetProperty_o_ComponentCountPin( IntPtr _Instance, IntPtr _Value );
	    /// <summary>
	    /// SynchronizeType crosses the boundary as the enum itself, marshaled as its underlying
	    /// integer type. The wrapper calls this getter only when it holds no stored value and has a
	    /// handle.
	    /// </summary>
	    [DllImport( Package.Path, EntryPoint = "VLConnectedComponents_o_TVLConnectedComponents_o_GetProperty_o_SynchronizeType", SetLastError=true)]
	    public static extern Ixvotix.SignalLab.SynchronizeType VLConnectedComponents_o_TVLConnectedComponents_o_GetProperty_o_SynchronizeType( IntPtr _Instance );
	    [DllImport( Package.Path, EntryPoint = "VLConnectedComponents_o_TVLConnectedComponents_o_SetProperty_o_SynchronizeType", SetLastError=true)]
	    public static extern void VLConnectedComponents_o_TVLConnectedComponents_o_SetProperty_o_SynchronizeType( IntPtr _Instance, Ixvotix.SignalLab.SynchronizeType _Value );
	}
}
