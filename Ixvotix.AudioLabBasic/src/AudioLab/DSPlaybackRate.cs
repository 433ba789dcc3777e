/*
 * Wraps two native playback settings, a Double rate and an Int64 prefill interval, as managed
 * properties that can hold values before a native handle exists. Each class keeps a private
 * temporary storage object. While that object is present, the setter and getter use it; otherwise
 * they call the native setter and getter through P/Invoke with the object's own handle.
 * VCL_PopulateStorage captures the native value into storage, and VCL_PopulateFromStorage, once a
 * handle exists, pushes stored values to the native side and drops the storage.
 */
using Ixvotix.BasicLab;
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
	[Description("Playback rate settings property.")]
	[ToolboxItem(false)]
	public class DSPlaybackRate : DSPlaybackProperty
	{
		/// <summary>
		/// Holds values assigned while the object is in storage mode; the getter and
		/// VCL_PopulateFromStorage read Rate only when IsAssigned reports that it was set.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<Double>	Rate;

		};
		/// <summary>
		/// A non-null value puts the object in storage mode: Get_Has_Storage reports true and the
		/// Rate setter writes here instead of calling the native setter.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static DSPlaybackRate()
		{
			TGlobalMap.RegisterVclName( "TDSPlaybackRate", "Ixvotix.AudioLab.DSPlaybackRate" );
		}
		public static void ____ForceInit____() {;}
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}
		/// <summary>
		/// Switches to storage mode without losing the current value. With a handle, Rate is read
		/// first, and because storage is still null that read goes to the native getter; without a
		/// handle the new storage starts empty. Storage that already exists is kept as is, and the
		/// base class is called either way.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
				IntPtr AHandle = Get_Own_Handle();
				if( AHandle != IntPtr.Zero )
				{
					TempStorage.Rate.Set( Rate );
				}
				__VCL_TMP_Storage__ = TempStorage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr AHandle = Get_Own_Handle();
			// Stored values can reach the native side only through a handle; without one the
			// storage stays in place for a later call.
			if( AHandle != IntPtr.Zero )
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
					// Storage is cleared before Rate is assigned so that the setter, seeing a
					// handle and null storage, calls the native setter instead of writing back
					// into storage.
					__VCL_TMP_Storage__ = null;

					// An unassigned value leaves the native rate unchanged, for example when
					// storage was created without a handle and Rate was never set.
					if( TempStorage.Rate.IsAssigned() )
					{
						Rate = TempStorage.Rate.Get();
					}
				}
			base.VCL_PopulateFromStorage();
		}

		[DefaultValue( 1.0 )]
		[Browsable( true )]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Specifies the desired playback rate.")]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual Double Rate
		{
			set
			{
				// With no handle, storage is created on demand, so a value set before the native
				// object exists is kept; with a handle and no storage the value goes straight to
				// the native setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Rate.Set( value );

				else
					Ixvotix.AudioLab.LocalImports.DSPlaybackRate.MLDSPlayer_o_TDSPlaybackRate_o_SetProperty_o_Rate( Get_Own_Handle(), value );
			}

			// 1.0 matches the DefaultValue attribute and is returned only when neither storage nor
			// a handle supplies a value.
			get { return __VCL_Getter_Rate(1.0); }
		}

		/// <summary>
		/// Lookup order: an assigned stored value, then the native getter if a handle exists, then
		/// the given default. Example: storage present with Rate never set and a zero handle, so
		/// the Rate getter returns 1.0.
		/// </summary>
		protected Double __VCL_Getter_Rate( Double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Rate.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Rate.Get();
			}
			
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.AudioLab.LocalImports.DSPlaybackRate.MLDSPlayer_o_TDSPlaybackRate_o_GetProperty_o_Rate( Get_Own_Handle() );
				
			return _default_value_;
		}

		/// <summary>
		/// Unlike Rate, this never consults storage and passes the handle to the native getter even
		/// when it is zero.
		/// </summary>
		[Browsable( false )]
		[Description("Returns the current playback rate.")]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual Double CurrentRate { get { return Ixvotix.AudioLab.LocalImports.DSPlaybackRate.MLDSPlayer_o_TDSPlaybackRate_o_GetProperty_o_CurrentRate( Get_Own_Handle() ); } }
		/// <summary>
		/// Drops stored values without applying them to the native side, then lets the base class
		/// clear its own storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Called by every constructor after the base constructor. Storage is created when the
		/// container reports storage, so later assignments stay on the managed side. From other, a
		/// stored Rate is copied only if assigned; if other has no storage, its Rate is read
		/// through its getter when it has a handle. Each copy goes through this object's Rate
		/// setter, so it lands in storage or on the native side according to this object's mode.
		/// </summary>
		private void _VCL_InitMembers(IVclContainer container, DSPlaybackRate other )
		{
			if( ( container != null ) && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( ( other.__VCL_TMP_Storage__.Rate.IsAssigned() ) )
					{
						Rate = other.__VCL_TMP_Storage__.Rate.Get();
					}
				}
				else
				{
					if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						Rate = other.Rate;
					}
				}
			}
		}
		/// <summary>
		/// Always starts in storage mode, so values set now are kept until VCL_PopulateFromStorage
		/// applies them through a handle.
		/// </summary>
		public DSPlaybackRate()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DSPlaybackRate( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DSPlaybackRate( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DSPlaybackRate( IVclContainer container, string property_name, DSPlaybackRate other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DSPlaybackRate( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DSPlaybackRate( IVclContainer container, IntPtr handle, DSPlaybackRate other) : base(container, handle, other)
		{
			_VCL_InitMembers( container, other );
		}
		
		/// <summary>
		/// No container is passed, so _VCL_InitMembers creates no storage here.
		/// </summary>
		public DSPlaybackRate( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
namespace Ixvotix.AudioLab.LocalImports
{
	using Vcl;
	using System.Runtime.InteropServices;

	/// <summary>
	/// P/Invoke entry points into the native library; each takes the native instance handle first.
	/// SetLastError lets callers read the native error code with Marshal.GetLastWin32Error.
	/// </summary>
	class DSPlaybackRate
	{
		[ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true ) ]
		public static extern double MLDSPlayer_o_TDSPlaybackRate_o_GetProperty_o_Rate( IntPtr _Instance );
		[ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true ) ]
		public static extern void MLDSPlayer_o_TDSPlaybackRate_o_SetProperty_o_Rate( IntPtr _Instance, double _Value );

		[ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true ) ]
		public static extern double MLDSPlayer_o_TDSPlaybackRate_o_GetProperty_o_CurrentRate( IntPtr _Instance );
	}
}
namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Applies the same storage pattern as DSPlaybackRate to an Int64 Interval; CurrentInterval
	/// likewise reads only the native side.
	/// </summary>
	[ToolboxItem(false)]
	[Description("Playback prefill settings property.")]
	public class DSPlaybackPrefill : DSPlaybackProperty
	{
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<Int64>	Interval;

		};
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static DSPlaybackPrefill()
		{
			TGlobalMap.RegisterVclName( "TDSPlaybackPrefill", "Ixvotix.AudioLab.DSPlaybackPrefill" );
		}
		public static void ____ForceInit____() {;}
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}
		/// <summary>
		/// With a handle, the current Interval comes from the native getter because storage is
		/// still null; existing storage is left unchanged.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
				IntPtr AHandle = Get_Own_Handle();
				if( AHandle != IntPtr.Zero )
				{
					TempStorage.Interval.Set( Interval );
				}
				__VCL_TMP_Storage__ = TempStorage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr AHandle = Get_Own_Handle();
			if( AHandle != IntPtr.Zero )
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
					// Cleared first so that the Interval setter, seeing a handle and no storage,
					// calls the native setter.
					__VCL_TMP_Storage__ = null;

					if( TempStorage.Interval.IsAssigned() )
					{
						Interval = TempStorage.Interval.Get();
					}
				}
			base.VCL_PopulateFromStorage();
		}

		[DefaultValue( 0 )]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[Browsable( true )]
		[Description("Specifies the desired playback prefill interval.")]
		[Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Int64 Interval
		{
			set
			{
				// Without a handle, storage is created on demand so the value is kept; with a
				// handle and no storage it goes to the native setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Interval.Set( value );

				else
					Ixvotix.AudioLab.LocalImports.DSPlaybackPrefill.MLDSPlayer_o_TDSPlaybackPrefill_o_SetProperty_o_Interval( Get_Own_Handle(), value );
			}

			// 0 matches the DefaultValue attribute and is returned when no Interval is assigned in
			// storage and the handle is zero.
			get { return __VCL_Getter_Interval(0); }
		}

		protected Int64 __VCL_Getter_Interval( Int64 _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Interval.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Interval.Get();
			}
			
			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.AudioLab.LocalImports.DSPlaybackPrefill.MLDSPlayer_o_TDSPlaybackPrefill_o_GetProperty_o_Interval( Get_Own_Handle() );
				
			return _default_value_;
		}

		[Description("Returns the current playback prefill interval.")]
		[DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public virtual Int64 CurrentInterval { get { return Ixvotix.AudioLab.LocalImports.DSPlaybackPrefill.MLDSPlayer_o_TDSPlaybackPrefill_o_GetProperty_o_CurrentInterval( Get_Own_Handle() ); } }
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Copies other's Interval by the same rules as DSPlaybackRate, through this object's
		/// setter so the value follows this object's storage mode.
		/// </summary>
		private void _VCL_InitMembers(IVclContainer container, DSPlaybackPrefill other )
		{
			if( ( container != null ) && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( ( other.__VCL_TMP_Storage__.Interval.IsAssigned() ) )
					{
						Interval = other.__VCL_TMP_Storage__.Interval.Get();
					}
				}
				else
				{
					if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						Interval = other.Interval;
					}
				}
			}
		}
		public DSPlaybackPrefill()
		{
			// Starts in storage mode, as the DSPlaybackRate parameterless constructor does.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DSPlaybackPrefill( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DSPlaybackPrefill( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DSPlaybackPrefill( IVclContainer container, string property_name, DSPlaybackPrefill other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DSPlaybackPrefill( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DSPlaybackPrefill( IVclContainer container, IntPtr handle, DSPlaybackPrefill other) : base(container, handle, other)
		{
			_VCL_InitMembers( container, other );
		}
		
		public DSPlaybackPrefill( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
namespace Ixvotix.AudioLab.LocalImports
{
	using Vcl;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Native entry points for the prefill interval; each takes the instance handle first.
	/// </summary>
	class DSPlaybackPrefill
	{
		[ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true ) ]
		public static extern Int64 MLDSPlayer_o_TDSPlaybackPrefill_o_GetProperty_o_Interval( IntPtr _Instance );
		[ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true ) ]
		public static extern void MLDSPlayer_o_TDSPlaybackPrefill_o_SetProperty_o_Interval( IntPtr _Instance, Int64 _Value );

		[ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true ) ]
		public static extern Int64 MLDSPlayer_o_TDSPlaybackPrefill_o_GetProperty_o_CurrentInterval( IntPtr _Instance );
	}
}
