/*
 * Declares the native calls behind an AxisCapture wrapper. These are getters and setters for
 * OutputPin, Login, FrameRate, Enabled and URL, the Open, Close, Start and Stop methods, and three
 * event dispatchers. Every import takes the native instance handle first. Each dispatcher connects
 * one native event (OnError, OnWarning or OnStatusError) to its managed handler base. It does this
 * through a RegisterDelegate override that passes the callback and instance to the native setter,
 * and a ClearDelegate override that removes it.
 */
using System;

namespace Ixvotix.VideoLab.LocalImports
{
    /// <summary>
    /// Without an access modifier, the class is internal to this assembly.
    /// </summary>
    class AxisCapture
    {
       /// <summary>
       /// OutputPin comes back as a raw IntPtr with no marshalling applied.
       /// </summary>
       [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_GetProperty_o_OutputPin", SetLastError=true)]
		public static extern IntPtr VLAxisCapture_o_TVLAxisCapture_o_GetProperty_o_OutputPin( IntPtr _Instance );


       

/// <summary>
/// The setter also takes a raw IntPtr, so callers pass a value that is already in native form.
/// </summary>
[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_OutputPin", SetLastError=true)]
		public static extern void VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr   _Value );



/// <summary>
/// Login uses raw IntPtr values in both directions, unlike URL.
/// </summary>
[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_GetProperty_o_Login", SetLastError=true)]
		public static extern IntPtr VLAxisCapture_o_TVLAxisCapture_o_GetProperty_o_Login( IntPtr _Instance );


       

[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_Login", SetLastError=true)]
		public static extern void VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_Login( IntPtr _Instance, IntPtr   _Value );



/// <summary>
/// FrameRate crosses the boundary as a double in both directions.
/// </summary>
[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_GetProperty_o_FrameRate", SetLastError=true)]
		public static extern double VLAxisCapture_o_TVLAxisCapture_o_GetProperty_o_FrameRate( IntPtr _Instance );


       

[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_FrameRate", SetLastError=true)]
		public static extern void VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_FrameRate( IntPtr _Instance,  double _Value );



/// <summary>
/// A bool with no MarshalAs attribute is marshalled as a 4-byte Win32 BOOL by default.
/// </summary>
[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_GetProperty_o_Enabled", SetLastError=true)]
		public static extern bool VLAxisCapture_o_TVLAxisCapture_o_GetProperty_o_Enabled( IntPtr _Instance );


       

[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_Enabled", SetLastError=true)]
		public static extern void VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_Enabled( IntPtr _Instance,  bool _Value );



/// <summary>
/// URL is read as a raw pointer but written from a managed string. That string is marshalled as a
/// null-terminated UTF-16 string (LPWStr), so reading and writing are not symmetric.
/// </summary>
[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_GetProperty_o_URL", SetLastError=true)]
		public static extern IntPtr VLAxisCapture_o_TVLAxisCapture_o_GetProperty_o_URL( IntPtr _Instance );


       

[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_URL", SetLastError=true  )]
		public static extern void VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_URL( IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.LPWStr )] string _Value );



/// <summary>
/// Open, Close, Start and Stop take only the instance handle and return nothing. SetLastError lets
/// a caller check Marshal.GetLastWin32Error afterwards.
/// </summary>
[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_Method_o_Open", SetLastError=true)]
		public static extern void VLAxisCapture_o_TVLAxisCapture_o_Method_o_Open( IntPtr _Instance 
 ) ;


		


[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_Method_o_Close", SetLastError=true)]
		public static extern void VLAxisCapture_o_TVLAxisCapture_o_Method_o_Close( IntPtr _Instance 
 ) ;


		


[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_Method_o_Start", SetLastError=true)]
		public static extern void VLAxisCapture_o_TVLAxisCapture_o_Method_o_Start( IntPtr _Instance 
 ) ;


		


[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_Method_o_Stop", SetLastError=true)]
		public static extern void VLAxisCapture_o_TVLAxisCapture_o_Method_o_Stop( IntPtr _Instance 
 ) ;


		

		/// <summary>
		/// Connects the native OnError event to the shared BasicLab error handler base.
		/// </summary>
		internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
		{

			[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_OnError", SetLastError=true )]
			private static extern System.IntPtr VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_OnError( System.IntPtr _Instance, CallbackDelegateType  CallbackFunc, System.IntPtr CallbackInstance );

			[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_ClearProperty_o_OnError", SetLastError=true )]
		    private static extern void VLAxisCapture_o_TVLAxisCapture_o_ClearProperty_o_OnError( System.IntPtr _Instance ) ;

			public __t_VCL_OnError( object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// The pointer returned by the native setter is ignored.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType  aDelegate, System.IntPtr aInstance )
			{
				VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLAxisCapture_o_TVLAxisCapture_o_ClearProperty_o_OnError( aVCLHandle );
			}
	    }


        /// <summary>
        /// Follows the same pattern for OnWarning, using the shared warning handler base and its
        /// callback type.
        /// </summary>
        internal class __t_VCL_OnWarning : Ixvotix.BasicLab._TSLWarningEvent_EventHandler_
		{

			[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_OnWarning", SetLastError=true )]
			private static extern System.IntPtr VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_OnWarning( System.IntPtr _Instance, CallbackDelegateType  CallbackFunc, System.IntPtr CallbackInstance );

			[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_ClearProperty_o_OnWarning", SetLastError=true )]
		    private static extern void VLAxisCapture_o_TVLAxisCapture_o_ClearProperty_o_OnWarning( System.IntPtr _Instance ) ;

			public __t_VCL_OnWarning( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType  aDelegate, System.IntPtr aInstance )
			{
				VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_OnWarning( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLAxisCapture_o_TVLAxisCapture_o_ClearProperty_o_OnWarning( aVCLHandle );
			}
	    }


        /// <summary>
        /// Unlike the other two dispatchers, it derives from _TVLAxisOnErrorEvent_EventHandler_.
        /// The unqualified CallbackDelegateType here is therefore that base's callback type, not
        /// the BasicLab error one.
        /// </summary>
        internal class __t_VCL_OnStatusError : _TVLAxisOnErrorEvent_EventHandler_
		{

			[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_OnStatusError", SetLastError=true )]
			private static extern System.IntPtr VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_OnStatusError( System.IntPtr _Instance, CallbackDelegateType  CallbackFunc, System.IntPtr CallbackInstance );

			[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLAxisCapture_o_TVLAxisCapture_o_ClearProperty_o_OnStatusError", SetLastError=true )]
		    private static extern void VLAxisCapture_o_TVLAxisCapture_o_ClearProperty_o_OnStatusError( System.IntPtr _Instance ) ;

			public __t_VCL_OnStatusError( object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// The native setter's return value is discarded here too.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType  aDelegate, System.IntPtr aInstance )
			{
				VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_OnStatusError( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLAxisCapture_o_TVLAxisCapture_o_ClearProperty_o_OnStatusError( aVCLHandle );
			}
	    }

}

}
