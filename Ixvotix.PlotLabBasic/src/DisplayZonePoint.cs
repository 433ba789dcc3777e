/*
 * Represents one X/Y point of a display zone as a collection item that can keep its values before
 * a native object exists. With no native handle, the X and Y setters write into a private
 * temporary storage object, and the getters return any value assigned there. Once a handle exists
 * and the storage is gone, both go straight to the native calls. VCL_PopulateStorage copies the
 * current native values into storage, VCL_PopulateFromStorage pushes stored values to the native
 * object and drops the storage, and VCL_DestroyIntStorage discards it without applying it.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

using Ixvotix.PlotLab.LocalImports;
using Ixvotix.Native;

namespace Ixvotix.PlotLab
{
	[ToolboxItem( false ) ]
	[Description( "Display zone point collection item." )]
    public class DisplayZonePoint : Vcl.VclCollectionItem
    {
		/// <summary>
		/// Null when values live on the native side; otherwise holds X and Y, each of which may
		/// still be unassigned, so an unset coordinate can be told apart from one set to 0.0.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static DisplayZonePoint()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLDisplayZonePoint", "Ixvotix.PlotLab.DisplayZonePoint" );
		}

		public static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				// Values are copied only when a native object exists. X and Y still read from
				// native here because the field is assigned only after filling, so the getters
				// cannot see this half-built storage.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					storage.X.Set( X );
					storage.Y.Set( Y );
				}

				__VCL_TMP_Storage__ = storage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				// Cleared before the assignments below so that the setters, seeing a handle and no
				// storage, write to the native object instead of back into storage.
				__VCL_TMP_Storage__ = null;
				// Only assigned coordinates are pushed, so an unset one keeps whatever the native
				// object holds.
				if( storage.X.IsAssigned() )
					X = storage.X.Get();

				if( storage.Y.IsAssigned() )
					Y = storage.Y.Get();
			}

			base.VCL_PopulateFromStorage();
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
        [Description( "Specifies the X position of the point." )]
        public virtual double X
        {
			get  { return __VCL_Getter_X(0.0); }
			set
			{
				// With no handle and no storage, storage is created so the value is kept until a
				// native object exists. If storage already exists, the value goes there even when
				// a handle is present.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.X.Set( value );
					return;
				}

				LocalImports.DisplayZonePoint.SLDisplayItems_o_TSLDisplayZonePoint_o_SetProperty_o_X( Get_Own_Handle(), value );
			}
        }

		protected double __VCL_Getter_X( double _default_value_ )
		{
			// Storage wins only for an assigned value. With no storage and no handle, the caller's
			// default is returned, which is 0.0 from the X getter.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.X.IsAssigned() )
				return __VCL_TMP_Storage__.X.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.DisplayZonePoint.SLDisplayItems_o_TSLDisplayZonePoint_o_GetProperty_o_X( Get_Own_Handle() );

			return _default_value_;
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
        [Description( "Specifies the Y position of the point." )]
        public virtual double Y
        {
			get  { return __VCL_Getter_Y(0.0); }
			set
			{
				// Same buffering rule as the X setter.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Y.Set( value );
					return;
				}

				LocalImports.DisplayZonePoint.SLDisplayItems_o_TSLDisplayZonePoint_o_SetProperty_o_Y( Get_Own_Handle(), value );
			}
        }

		protected double __VCL_Getter_Y( double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Y.IsAssigned() )
				return __VCL_TMP_Storage__.Y.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.DisplayZonePoint.SLDisplayItems_o_TSLDisplayZonePoint_o_GetProperty_o_Y( Get_Own_Handle() );

			return _default_value_;
		}

		public override void VCL_DestroyIntStorage()
		{
			// Pending values are dropped without being written to the native object.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		private void _VCL_InitMembers( Vcl.IVclContainer container, DisplayZonePoint other )
		{
			// An item created inside a container that keeps storage starts with its own storage,
			// so its setters buffer too.
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other == null )
				return;

			// Copies only the coordinates the other item has assigned in its storage. Otherwise,
			// when the other item reports storage or has a handle, both values are read through
			// its properties.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.X.IsAssigned() )
					X = other.__VCL_TMP_Storage__.X.Get();

				if( other.__VCL_TMP_Storage__.Y.IsAssigned() )
					Y = other.__VCL_TMP_Storage__.Y.Get();
			}
			else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
			{
				X = other.X;
				Y = other.Y;
			}
		}

		public DisplayZonePoint()
		{
			// A parameterless item has no handle, so storage is created first; _VCL_InitMembers
			// then adds nothing, because container and other are null.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DisplayZonePoint( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayZonePoint( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayZonePoint( Vcl.IVclContainer container, string property_name, DisplayZonePoint other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DisplayZonePoint( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DisplayZonePoint( Vcl.IVclContainer container, IntPtr handle, DisplayZonePoint other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DisplayZonePoint( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<double> X;
			public Vcl.VclTmpStorage<double> Y;
		}
    }
}
