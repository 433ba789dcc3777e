/*
 * Wraps a native rotation object so its Angle and Width floats can be set from .NET before or
 * after the native object exists. Each getter tries an assigned pending-value slot, then the
 * native object through LocalImports.Rotation, then 0. Each setter writes into the pending store
 * whenever one exists or no handle exists, and otherwise calls the native setter.
 * VCL_PopulateFromStorage replays the assigned slots onto the native object once a handle is
 * present. VCL_PopulateStorage snapshots native values into a new store, and the constructors
 * choose whether buffering starts at creation.
 */
using System;
using System.ComponentModel;

// Ixvotix.InstrumentLab.ILBasicRotatableControl
// Version: 8.0.0.30

namespace Ixvotix.InstrumentLab
{
	/*  Ixvotix.InstrumentLab.Rotation = class(Ixvotix.BasicLab.BasicControlProperty)
	Rotation properties class.
	Ixvotix.InstrumentLab.Rotation.Angle = property (single) { PUBLISHED, WRITE SetAngle; DEFAULT 0.0; NODEFAULT }
	Specifies the angle of the rotation.
	Ixvotix.InstrumentLab.Rotation.Width = property (single) { PUBLISHED, WRITE SetWidth }
	Specifies the width of the component when rotated to arbitrary angle. */

	[ToolboxItem(false)]
	[Description( "Rotation properties class." )]
	public class Rotation : Ixvotix.BasicLab.BasicControlProperty
	{
		/// <summary>
		/// One slot per property. A slot that was never set is skipped when replaying or copying.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<Single> Angle;
			public Vcl.VclTmpStorage<Single> Width;
		}
		/// <summary>
		/// When null, writes go straight to the native object; when set, they wait here.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static Rotation()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILRotation", "Ixvotix.InstrumentLab.Rotation" );
		}

		/// <summary>
		/// Has no body. Calling it still runs the static constructor, which registers the native
		/// class name.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// A second call keeps the existing store and its buffered values.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
				// The getters run while the field is still null, so the snapshot comes from the
				// native object.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					Storage.Angle.Set( this.Angle );
					Storage.Width.Set( this.Width );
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
				// Clearing first makes the setters below take their native branch. With the store
				// still set, they would write back into it and nothing would reach the native
				// object.
				__VCL_TMP_Storage__ = null;
			    if( Storage.Angle.IsAssigned() )
			    	this.Angle = Storage.Angle.Get();
			    if( Storage.Width.IsAssigned() )
			    	this.Width = Storage.Width.Get();
						
			}
			base.VCL_PopulateFromStorage();
		}
		[Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[Description( "Specifies the angle of the rotation." )]
		[System.ComponentModel.DefaultValue(0.0)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Single Angle
		{
			get
			{
				// Returns 0 when no stored value or handle is available, which matches
				// DefaultValue(0.0).
				return __VCL_Getter_Angle( (Single)(0) );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// Once a store exists, writes stay in it even if a handle also exists, until the
				// store is drained.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Angle.Set( value );
					
					return;
				}
				
				LocalImports.Rotation.ILBasicInstrument_o_TILRotation_o_SetProperty_o_Angle( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Lookup order is the assigned store slot, then the native getter, then the default passed
		/// in.
		/// </summary>
		protected Single __VCL_Getter_Angle( Single _default_value_ )
		{
			if(  __VCL_TMP_Storage__ != null )
	      if( __VCL_TMP_Storage__.Angle.IsAssigned() )
        {
          return __VCL_TMP_Storage__.Angle.Get();
        }

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return LocalImports.Rotation.ILBasicInstrument_o_TILRotation_o_GetProperty_o_Angle( Get_Own_Handle() );
			}

			return _default_value_;
		}
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[Description( "Specifies the width of the component when rotated to arbitrary angle." )]
		[Browsable( true )]
		public virtual Single Width
		{
			get
			{
				// Width also falls back to 0, though the property carries no DefaultValue
				// attribute.
				return __VCL_Getter_Width( (Single)(0) );
			}
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Width.Set( value );
					
					return;
				}
				
				LocalImports.Rotation.ILBasicInstrument_o_TILRotation_o_SetProperty_o_Width( Get_Own_Handle(), value );
			}
		}
		protected Single __VCL_Getter_Width( Single _default_value_ )
		{
			if(  __VCL_TMP_Storage__ != null )
	      if( __VCL_TMP_Storage__.Width.IsAssigned() )
        {
          return __VCL_TMP_Storage__.Width.Get();
        }

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return LocalImports.Rotation.ILBasicInstrument_o_TILRotation_o_GetProperty_o_Width( Get_Own_Handle() );
			}

			return _default_value_;
		}
		public override void VCL_DestroyIntStorage()
		{
			// Throws away buffered Angle and Width without applying them.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		void _VCL_InitMembers(Vcl.IVclContainer container, Rotation other)
		{
			// Follows the container's buffering state at construction.
			if( container != null )
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null ) 
			{
			    // Copies only the source's assigned slots when it is buffering. For example, a
			    // source with just Angle set leaves this object's Width at its own fallback.
			    if( other.__VCL_TMP_Storage__ != null )
			    {
			        if( other.__VCL_TMP_Storage__.Angle.IsAssigned() )
			            this.Angle = other.__VCL_TMP_Storage__.Angle.Get();
			        if( other.__VCL_TMP_Storage__.Width.IsAssigned() )
			            this.Width = other.__VCL_TMP_Storage__.Width.Get();
						
			    }
			    else
			    if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
			    {
			        // Without a source store, each value is read through the source's getter,
			        // which may call its native object.
			        this.Angle = other.Angle;
			        this.Width = other.Width;
						
			    }
			}
		}
		public Rotation()
		{
			// Starts buffered, so an unattached instance keeps every value until it has a handle
			// and is drained.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		public Rotation( Vcl.IVclContainer container ):
			base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public Rotation( Vcl.IVclContainer container, string property_name ):
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public Rotation( Vcl.IVclContainer container, string property_name, Rotation other ):
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		public Rotation( Vcl.IVclContainer container, System.IntPtr handle ):
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public Rotation( Vcl.IVclContainer container, System.IntPtr handle, Rotation other ):
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		/// <summary>
		/// A handle-only instance starts unbuffered, so with a nonzero handle, writes go straight
		/// to the native object.
		/// </summary>
		public Rotation( System.IntPtr handle ):
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
