/*
 * Wraps a native inactive-color object so that its automatic-color flag and custom ARGB color can
 * be read and written from .NET whether or not a native handle exists yet. Each property reads
 * first from an assigned pending-value slot, then from the native object through the
 * LocalImports.InactiveColor entry points, then from a fixed default. A write goes into the
 * pending store whenever one exists or no handle exists. VCL_PopulateFromStorage later replays the
 * assigned slots onto the native object once a handle is present, and VCL_PopulateStorage
 * snapshots native values into a new store. The constructors decide whether writes start out
 * buffered.
 */
using System;
using System.ComponentModel;

// Ixvotix.InstrumentLab.ILInactiveControl
// Version: 8.0.0.30

namespace Ixvotix.InstrumentLab
{
	/*  Ixvotix.InstrumentLab.InactiveColor = class(Ixvotix.BasicLab.BasicControlProperty)
	Inactive color properties class.
	Ixvotix.InstrumentLab.InactiveColor.AutoColor = property (boolean) { PUBLISHED, WRITE SetAutoColor; DEFAULT? True }
	Specifies if the color will be calculated automatically.
	Ixvotix.InstrumentLab.InactiveColor.Color = property (ColorT) { PUBLISHED, WRITE SetColor; DEFAULT? 0xFF2D2D2D }
	Specifies custom inactive color. */

	[Description( "Inactive color properties class." )]
	[ToolboxItem(false)]
	public class InactiveColor : Ixvotix.BasicLab.BasicControlProperty
	{
		/// <summary>
		/// Holds values written while writes are buffered. Each slot records whether it was set, so
		/// only values actually set are replayed or copied.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> AutoColor;
			public Vcl.VclTmpStorage<System.Drawing.Color> Color;
		}
		/// <summary>
		/// Null means writes go straight to the native object. Non-null means they are kept here
		/// until VCL_PopulateFromStorage runs.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// True while writes are being buffered rather than sent to the native object.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing store is kept as it is, so a second call does not overwrite values
			// already buffered.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
				// Without a handle the new store stays empty, and the getters keep falling back to
				// their defaults.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					// The getters run while the field is still null, so the snapshot is read from
					// the native object and every slot ends up assigned.
					Storage.AutoColor.Set( this.AutoColor );
					Storage.Color.Set( this.Color );
				}
				__VCL_TMP_Storage__ = Storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr Handle = Get_Own_Handle();
			if( ( Handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				// The field is cleared before the setters run. With a handle present, each setter
				// then takes its native branch instead of writing back into the store that is
				// being drained.
				__VCL_TMP_Storage__ = null;
			    // Only assigned slots are replayed. An unassigned slot leaves the native value
			    // untouched.
			    if( Storage.AutoColor.IsAssigned() )
			    	this.AutoColor = Storage.AutoColor.Get();
			    if( Storage.Color.IsAssigned() )
			    	this.Color = Storage.Color.Get();
						
			}
			base.VCL_PopulateFromStorage();
		}
		static InactiveColor()
		{
			// Maps the native class name to this .NET type name in the global registry, once per
			// type.
			Vcl.TGlobalMap.RegisterVclName( "TILInactiveColor", "Ixvotix.InstrumentLab.InactiveColor" );
		}

		/// <summary>
		/// Has no body. Calling it still runs the static constructor first, which forces the
		/// registration above.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		[Browsable( true )]
		[Description( "Specifies if the color will be calculated automatically." )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(true)]
		public virtual bool AutoColor
		{
			get
			{
				// Falls back to true when there is neither an assigned stored value nor a handle.
				return __VCL_Getter_AutoColor( true );
			}
			set
			{
				// With no handle and no store, a store is created here so the value is kept until
				// a native object exists.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// While a store exists, every write lands in it, even when a handle is also
				// present, until VCL_PopulateFromStorage drains it.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.AutoColor.Set( value );
					
					return;
				}
				
				LocalImports.InactiveColor.ILBasicInstrument_o_TILInactiveColor_o_SetProperty_o_AutoColor( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Looks the value up in order: the assigned store slot, then the native object, then the
		/// given default.
		/// </summary>
		protected bool __VCL_Getter_AutoColor( bool _default_value_ )
		{
			if(  __VCL_TMP_Storage__ != null )
	      if( __VCL_TMP_Storage__.AutoColor.IsAssigned() )
        {
          return __VCL_TMP_Storage__.AutoColor.Get();
        }

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return LocalImports.InactiveColor.ILBasicInstrument_o_TILInactiveColor_o_GetProperty_o_AutoColor( Get_Own_Handle() );
			}

			return _default_value_;
		}
		[Description( "Specifies custom inactive color." )]
		[Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "0xFF2D2D2D" )]
		[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual System.Drawing.Color Color
		{
			get
			{
				// The default is opaque ARGB 255,45,45,45, which packs to the DefaultValue string
				// 0xFF2D2D2D.
				return __VCL_Getter_Color( System.Drawing.Color.FromArgb( 255, 45, 45, 45 ) );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Color.Set( value );
					
					return;
				}
				
				// Packs the color as 0xAARRGGBB. For example, A=255, R=16, G=32, B=48 gives 48 +
				// (32<<8) + (16<<16) + (255<<24) = 0xFF102030.
				LocalImports.InactiveColor.ILBasicInstrument_o_TILInactiveColor_o_SetProperty_o_Color( Get_Own_Handle(), (UInt32)(value.B + ((UInt32)value.G << 8) + ((UInt32)value.R << 16) + ((UInt32)value.A << 24)) );
			}
		}
		protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
		{
			if(  __VCL_TMP_Storage__ != null )
	      if( __VCL_TMP_Storage__.Color.IsAssigned() )
        {
          return __VCL_TMP_Storage__.Color.Get();
        }

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				// The native UInt32 is turned back into a Color by
				// Vcl.Imports.GetFromAlphaColorVCL.
				return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.InactiveColor.ILBasicInstrument_o_TILInactiveColor_o_GetProperty_o_Color( Get_Own_Handle() ) );
			}

			return _default_value_;
		}
		public override void VCL_DestroyIntStorage()
		{
			// Discards buffered values without applying them to the native object.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		/// <summary>
		/// Shared tail of every constructor. It may start buffering, and it may copy another
		/// instance's settings through the normal setters.
		/// </summary>
		void _VCL_InitMembers(Vcl.IVclContainer container, InactiveColor other)
		{
			// When the container is buffering, this object buffers too, so its writes wait for the
			// same handle.
			if( container != null )
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null ) 
			{
			    // If the source is buffering, only its assigned slots are copied, and the
			    // unassigned ones stay at this object's own fallback.
			    if( other.__VCL_TMP_Storage__ != null )
			    {
			        if( other.__VCL_TMP_Storage__.AutoColor.IsAssigned() )
			            this.AutoColor = other.__VCL_TMP_Storage__.AutoColor.Get();
			        if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
			            this.Color = other.__VCL_TMP_Storage__.Color.Get();
						
			    }
			    else
			    if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
			    {
			        // Without a source store, the source's values are read through its getters,
			        // which may query its native object.
			        this.AutoColor = other.AutoColor;
			        this.Color = other.Color;
						
			    }
			}
		}
		public InactiveColor()
		{
			// The parameterless form always starts with a store, so every write is buffered until
			// VCL_PopulateFromStorage.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public InactiveColor( Vcl.IVclContainer container ):
			base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public InactiveColor( Vcl.IVclContainer container, string property_name ):
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public InactiveColor( Vcl.IVclContainer container, string property_name, InactiveColor other ):
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		public InactiveColor( Vcl.IVclContainer container, System.IntPtr handle ):
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public InactiveColor( Vcl.IVclContainer container, System.IntPtr handle, InactiveColor other ):
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		public InactiveColor( System.IntPtr handle ):
			base( handle )
		{
			// With only a handle and no container, no store is created, so writes go to the native
			// object when the handle is nonzero.
			_VCL_InitMembers( null, null );
		}
	}
}
