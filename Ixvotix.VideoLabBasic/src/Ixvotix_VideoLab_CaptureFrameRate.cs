/*
 * Holds three capture frame-rate settings (UseCurrent, Rate, VariableRate) for a native object,
 * using native setters declared in LocalImports.CaptureFrameRate. Whenever a private pending-value
 * record exists, writes are kept in that record instead of being sent to those setters. Reads take
 * an assigned stored value first, then the native value when Get_Own_Handle is non-zero, then the
 * default. Each constructor finishes with _VCL_InitMembers, which may switch the instance into
 * holding values and may copy settings from another instance through the setters.
 * CurrentActualFrameRate is never held and always asks the native object.
 */
namespace Ixvotix
{
namespace VideoLab
{
	[System.ComponentModel.Description("Capture frame rate settings class.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class CaptureFrameRate : Vcl.VclProperty
	{
		/// <summary>
		/// Runs once per type and registers "TVLCaptureFrameRate" against this type's full name in
		/// Vcl.TGlobalMap.
		/// </summary>
		static CaptureFrameRate()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLCaptureFrameRate", "Ixvotix.VideoLab.CaptureFrameRate" );
		}
		/// <summary>
		/// Calling this runs the static constructor first, which forces the registration above.
		/// </summary>
		public static void ____ForceInit____() {}
		/// <summary>
		/// True exactly while the pending-value record exists.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return !( null == __VCL_TMP_Storage__ );
		}
		/// <summary>
		/// Creates a record only if none exists. When a handle is live, the fresh record is filled
		/// from native values, because the getters find nothing assigned yet.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					__VCL_TMP_Storage__.UseCurrent.Set( UseCurrent );
					__VCL_TMP_Storage__.Rate.Set( Rate );
					__VCL_TMP_Storage__.VariableRate.Set( VariableRate );
				}
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			// Replays only when both a handle and a record exist; otherwise any record is kept for
			// a later call.
			System.IntPtr handle = Get_Own_Handle();
			if( ( handle != System.IntPtr.Zero ) && (__VCL_TMP_Storage__ != null) )
			{
				__T_VCL_TMP_STORAGE__ stor = __VCL_TMP_Storage__;
				// Cleared first so that the setters below reach the native object instead of
				// writing back into the record.
				__VCL_TMP_Storage__ = null;
				if( stor.UseCurrent.IsAssigned() ) UseCurrent = stor.UseCurrent.Get();
				if( stor.Rate.IsAssigned() ) Rate = stor.Rate.Get();
				if( stor.VariableRate.IsAssigned() ) VariableRate = stor.VariableRate.Get();
			}
			base.VCL_PopulateFromStorage();
		}
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description("Use frame current rate.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(true)]
		public virtual bool UseCurrent
		{
			get
			{
				// True is returned when nothing is stored and no handle exists.
				return __VCL_Getter_UseCurrent( true );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.UseCurrent.Set( value );
					return;
				}
				Ixvotix.VideoLab.LocalImports.CaptureFrameRate. VLDSCapture_o_TVLCaptureFrameRate_o_SetProperty_o_UseCurrent( Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_UseCurrent( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.UseCurrent.IsAssigned() ) return __VCL_TMP_Storage__.UseCurrent.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.VideoLab.LocalImports.CaptureFrameRate.VLDSCapture_o_TVLCaptureFrameRate_o_GetProperty_o_UseCurrent( Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.Description("Video frame rate to be used if Current is set to False.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.DefaultValue(30.0)]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		
		public virtual double Rate
		{
			get
			{
				return __VCL_Getter_Rate( 30.0 );
			}
			// Held in the record when one exists, otherwise sent natively. Example: on an instance
			// built with the parameterless constructor, setting Rate = 25.0 only records 25.0.
			// Rate then reads 25.0 from the record, and the native setter receives it only when
			// VCL_PopulateFromStorage runs with a handle.
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Rate.Set( value );
					return;
				}
				Ixvotix.VideoLab.LocalImports.CaptureFrameRate. VLDSCapture_o_TVLCaptureFrameRate_o_SetProperty_o_Rate( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Falls back to 30.0 when the record has no Rate and there is no handle, matching
		/// DefaultValue(30.0).
		/// </summary>
		protected double __VCL_Getter_Rate( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Rate.IsAssigned() ) return __VCL_TMP_Storage__.Rate.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.VideoLab.LocalImports.CaptureFrameRate.VLDSCapture_o_TVLCaptureFrameRate_o_GetProperty_o_Rate( Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description("Enable variable frame rate.")]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
		public virtual bool VariableRate
		{
			get
			{
				// False is returned when nothing is stored and no handle exists.
				return __VCL_Getter_VariableRate( false );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.VariableRate.Set( value );
					return;
				}
				Ixvotix.VideoLab.LocalImports.CaptureFrameRate. VLDSCapture_o_TVLCaptureFrameRate_o_SetProperty_o_VariableRate( Get_Own_Handle(), value );
			}
		}
		protected bool __VCL_Getter_VariableRate( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.VariableRate.IsAssigned() ) return __VCL_TMP_Storage__.VariableRate.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero ) return Ixvotix.VideoLab.LocalImports.CaptureFrameRate.VLDSCapture_o_TVLCaptureFrameRate_o_GetProperty_o_VariableRate( Get_Own_Handle() );
			return _default_value_;
		}
		[System.ComponentModel.Description("Returns the current actual frame rate.")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		
		public virtual double CurrentActualFrameRate
		{
			get
			{
				// No record or default is consulted; every read is a native call with the current
				// handle.
				return Ixvotix.VideoLab.LocalImports.CaptureFrameRate.VLDSCapture_o_TVLCaptureFrameRate_o_GetProperty_o_CurrentActualFrameRate( Get_Own_Handle() );
			}
		}
		/// <summary>
		/// Discards pending settings without applying them.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// Sets the starting mode and optionally copies settings from other. Every copy goes
		/// through this object's setters, so it is held or sent natively according to this object's
		/// own state after the first step.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, CaptureFrameRate other )
		{
			// A container that holds deferred values makes this object hold its writes too.
			if( container != null )
				if( container.Get_Has_Storage() )
					 __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				// Only assigned entries of other's record are copied; unassigned settings in this
				// object are left to resolve on their own.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.UseCurrent.IsAssigned()) UseCurrent = other.__VCL_TMP_Storage__.UseCurrent.Get();
					if( other.__VCL_TMP_Storage__.Rate.IsAssigned()) Rate = other.__VCL_TMP_Storage__.Rate.Get();
					if( other.__VCL_TMP_Storage__.VariableRate.IsAssigned()) VariableRate = other.__VCL_TMP_Storage__.VariableRate.Get();
				}
				else if(( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ))
				{
					UseCurrent = other.UseCurrent;
					Rate = other.Rate;
					VariableRate = other.VariableRate;
				}
			}
		}
		/// <summary>
		/// One pending entry per setting, with Rate held as a double. IsAssigned tells set entries
		/// from untouched ones.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> UseCurrent;
			public Vcl.VclTmpStorage<double> Rate;
			public Vcl.VclTmpStorage<bool> VariableRate;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		public CaptureFrameRate()
		{
			// The record is created before _VCL_InitMembers, so every write is held until a handle
			// exists and VCL_PopulateFromStorage runs.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public CaptureFrameRate( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public CaptureFrameRate( Vcl.IVclContainer container, string property_name ) : base( container,property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public CaptureFrameRate( Vcl.IVclContainer container, string property_name, CaptureFrameRate other  ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		/// <summary>
		/// Even with a handle, a container that holds storage makes _VCL_InitMembers create a
		/// record, so writes are held.
		/// </summary>
		public CaptureFrameRate( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public CaptureFrameRate( Vcl.IVclContainer container, System.IntPtr handle, CaptureFrameRate other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		/// <summary>
		/// With no container, _VCL_InitMembers creates no record here, so writes go to the native
		/// setters for this handle.
		/// </summary>
		public CaptureFrameRate( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}

}
}
namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// Native entry points, each taking the native instance pointer first. SetLastError=true lets
	/// callers read the error code through Marshal.GetLastWin32Error after a call. bool values use
	/// the default marshalling as a 4-byte Win32 BOOL.
	/// </summary>
	class CaptureFrameRate
	{
		[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLCaptureFrameRate_o_GetProperty_o_UseCurrent", SetLastError=true  )]
		public static extern bool VLDSCapture_o_TVLCaptureFrameRate_o_GetProperty_o_UseCurrent( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLCaptureFrameRate_o_SetProperty_o_UseCurrent", SetLastError=true  )]
		public static extern void VLDSCapture_o_TVLCaptureFrameRate_o_SetProperty_o_UseCurrent( System.IntPtr _Instance, bool _Value );

		[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLCaptureFrameRate_o_GetProperty_o_Rate", SetLastError=true  )]
		public static extern double VLDSCapture_o_TVLCaptureFrameRate_o_GetProperty_o_Rate( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLCaptureFrameRate_o_SetProperty_o_Rate", SetLastError=true  )]
		public static extern void VLDSCapture_o_TVLCaptureFrameRate_o_SetProperty_o_Rate( System.IntPtr _Instance, double _Value );

		[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLCaptureFrameRate_o_GetProperty_o_VariableRate", SetLastError=true  )]
		public static extern bool VLDSCapture_o_TVLCaptureFrameRate_o_GetProperty_o_VariableRate( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLCaptureFrameRate_o_SetProperty_o_VariableRate", SetLastError=true  )]
		public static extern void VLDSCapture_o_TVLCaptureFrameRate_o_SetProperty_o_VariableRate( System.IntPtr _Instance, bool _Value );

		/// <summary>
		/// Only a getter is declared for the actual frame rate, matching the read-only property.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLCaptureFrameRate_o_GetProperty_o_CurrentActualFrameRate", SetLastError=true  )]
		public static extern double VLDSCapture_o_TVLCaptureFrameRate_o_GetProperty_o_CurrentActualFrameRate( System.IntPtr _Instance );
	}
}
