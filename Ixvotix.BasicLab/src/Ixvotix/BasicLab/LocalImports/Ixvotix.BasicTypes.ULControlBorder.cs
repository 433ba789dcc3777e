/*
 * Wraps a native control border, exposing its shape and corner radius to the designer while the
 * native object may not exist yet. Until a handle is present, Shape writes go into a private
 * buffer. VCL_PopulateFromStorage later pushes buffered values into the native object, and
 * VCL_PopulateStorage snapshots native values back into a buffer. Reads check the buffer, then the
 * native object, then the Ellipse default. CornerRadius is a child ElementSize that this object
 * owns and disposes, and GetEnumsData and SetEnumsData pack Shape into an integer array ahead of
 * the base class's values.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.BasicLab.LocalImports
{
	class ControlBorder
	{
		/// <summary>
		/// CornerRadius goes in and out as a pointer to a nested native object.
		/// </summary>
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern IntPtr ULBasicTypes_o_TULControlBorder_o_GetProperty_o_CornerRadius(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern void ULBasicTypes_o_TULControlBorder_o_SetProperty_o_CornerRadius(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern BorderShape ULBasicTypes_o_TULControlBorder_o_GetProperty_o_Shape(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern void ULBasicTypes_o_TULControlBorder_o_SetProperty_o_Shape(IntPtr _Instance, BorderShape _Value);
	}
}
namespace Ixvotix.BasicLab
{
	[ToolboxItem(false)]
	[Description("Control border properties class.")]
	public class ControlBorder : BasicControlBorder
	{
		/// <summary>
		/// Holds values written while there is no native handle; each field records whether it has
		/// been assigned.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<Ixvotix.BasicLab.BorderShape> Shape;
		}

		static ControlBorder()
		{
			TGlobalMap . RegisterVclName ( "TULControlBorder", "Ixvotix.BasicLab.ControlBorder" );
		}

        public static new void ____ForceInit____()
        {
        }
		/// <summary>
		/// Null means writes go straight to the native object, and non-null means they are
		/// buffered. Subclasses keep their own separate buffer under the same name.
		/// </summary>
		private Ixvotix.BasicLab.ControlBorder.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		private Ixvotix.BasicLab.ElementSize __m_VCL_CornerRadius;
		/// <summary>
		/// Reports only this class's buffer; because the method is virtual, a subclass answers for
		/// its own.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ! ( __VCL_TMP_Storage__ == null );
		}
		/// <summary>
		/// Snapshots Shape from the native object, when one exists, into a fresh buffer, so later
		/// reads and writes work from the buffer. An existing buffer is left untouched. The base is
		/// called afterwards so every level does the same.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if ( __VCL_TMP_Storage__ == null )
			{
				Ixvotix.BasicLab.ControlBorder.__T_VCL_TMP_STORAGE__ _T_TMP_ = new Ixvotix.BasicLab.ControlBorder.__T_VCL_TMP_STORAGE__();
				if ( Get_Own_Handle( ) != IntPtr.Zero ) 
				{
					_T_TMP_.Shape.Set( this.Shape );
				}
				__VCL_TMP_Storage__ = _T_TMP_;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		/// <summary>
		/// Applies buffered values once a native handle exists; without a handle nothing happens
		/// and the buffer stays.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr _T_LOCAL_HANDLE_ = Get_Own_Handle( );
			if ( _T_LOCAL_HANDLE_ != IntPtr.Zero )
			{
				if ( __VCL_TMP_Storage__ != null )
				{
					Ixvotix.BasicLab.ControlBorder.__T_VCL_TMP_STORAGE__ _T_TEMP_ = __VCL_TMP_Storage__;
					// The buffer is cleared before Shape is assigned so the setter sees no buffer
					// and writes to the native object; otherwise the value would go straight back
					// into the buffer.
					__VCL_TMP_Storage__ = null;
					// Unassigned fields are skipped, so the native object keeps its own value for
					// them.
					if ( _T_TEMP_.Shape.IsAssigned() )
					{
						Shape = _T_TEMP_.Shape.Get();
					}
				}
			}
			base.VCL_PopulateFromStorage( );
		}

		[Description("Specifies the corner radius of the border.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable(true)]
		public virtual Ixvotix.BasicLab.ElementSize CornerRadius
		{
			get
			{
				return __m_VCL_CornerRadius;
			}

			set
			{
				// The old child is held and disposed only after its replacement is in place. The
				// object passed in is disposed too, so a caller must not use it after assigning.
				System.IDisposable LOCAL_0 = __m_VCL_CornerRadius;
				Remove_VCL_Child ( __m_VCL_CornerRadius );
				__m_VCL_CornerRadius = new Ixvotix.BasicLab.ElementSize( this, "CornerRadius", value );
				Vcl.VclProperty.DisposeElement<System.IDisposable> ( ref LOCAL_0 );
				value . Dispose ( );
			}

		}

		/// <summary>
		/// Hidden from designer code serialization; its value travels as an integer through
		/// GetEnumsData and SetEnumsData.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Specifies the shape of the border.")]
		[Browsable(true)]
		[DefaultValue(Ixvotix.BasicLab.BorderShape.Ellipse)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.BasicLab.BorderShape Shape
		{
			get
			{
				return (Ixvotix.BasicLab.BorderShape)(__VCL_Getter_Shape ( Ixvotix.BasicLab.BorderShape.Ellipse ));
			}

			set
			{
				// With no handle and no buffer, buffering starts here, so a value set before the
				// native object exists is kept instead of being sent to a zero pointer.
				if ( ( this . Get_Own_Handle ( ) == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new Ixvotix.BasicLab.ControlBorder.__T_VCL_TMP_STORAGE__();
				}
				if ( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Shape.Set ( value );
					return;
				}
				Ixvotix.BasicLab.LocalImports.ControlBorder.ULBasicTypes_o_TULControlBorder_o_SetProperty_o_Shape ( this.Get_Own_Handle ( ), value );
			}

		}
		/// <summary>
		/// An assigned buffered value wins, then the native value, then the given default. A buffer
		/// whose Shape is unassigned falls through to the native object.
		/// </summary>
		protected Ixvotix.BasicLab.BorderShape __VCL_Getter_Shape(Ixvotix.BasicLab.BorderShape _default_value_)
		{
			if ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Shape.IsAssigned() ) )
			{
				return __VCL_TMP_Storage__.Shape.Get();
			}
			if ( this . Get_Own_Handle ( ) != IntPtr.Zero ) 
			{
				return Ixvotix.BasicLab.LocalImports.ControlBorder.ULBasicTypes_o_TULControlBorder_o_GetProperty_o_Shape ( this.Get_Own_Handle ( ) );
			}
			return _default_value_;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(false)]
		[DefaultValue(null)]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base . InternalData;
			}

			set
			{
				__VCL_SetBinaryDataProperty ( value );
			}

		}

		/// <summary>
		/// Builds Shape at index 0 followed by the base class's values; for example, base values
		/// [3, 5] give [Shape, 3, 5]. Null comes back only when the base has nothing and Shape is
		/// still Ellipse. A non-null base result is always returned.
		/// </summary>
		public override Int32[] GetEnumsData()
		{
			Int32[] LBase = base . GetEnumsData ( );
			Int32 LCount = 1;
			if ( LBase != null )
			{
				LCount += LBase . Length;
			}
			Int32[] LResult = new Int32[ LCount ];
			bool LResultIsEmpty = true;
			LResult[0] = (Int32)( Shape );
			if ( Shape != Ixvotix.BasicLab.BorderShape.Ellipse )
			{
				LResultIsEmpty = false;
			}
			if ( LBase == null )
			{
				if ( LResultIsEmpty )
				{
					return null;
				}
			}
			else
			{
				for ( Int32 i = 0; i < LBase . Length; ++ i )
				{
					LResult[ i + 1 ] = LBase[ i ];
				}
			}
			return LResult;
		}

		/// <summary>
		/// Reads in the order GetEnumsData writes: the slot at start_index is Shape, and the base
		/// continues from start_index + 1. Past the end, nothing changes. A null array throws on
		/// the Length check.
		/// </summary>
		public override void SetEnumsData( Int32[] enums, Int32 start_index )
		{
			if ( start_index >= enums . Length )
			{
				return;
			}
			Shape = (Ixvotix.BasicLab.BorderShape)( enums[ start_index ] );
			base . SetEnumsData ( enums, start_index + 1 );
		}

		/// <summary>
		/// Drops buffered values without applying them, and does the same for the CornerRadius
		/// child before calling the base.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_CornerRadius . VCL_DestroyIntStorage ( );
			base . VCL_DestroyIntStorage ( );
		}

		/// <summary>
		/// Runs after the base constructor, and if the container is buffering, this object buffers
		/// too. Given other, it copies CornerRadius and then Shape. Shape is taken from other's
		/// buffer when assigned there, or from other's live value when other has no buffer here but
		/// reports storage or has a handle; otherwise Shape stays unset.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.BasicLab.ControlBorder other )
		{
			if ( ( container != null ) && ( container . Get_Has_Storage ( ) ) )
			{
				__VCL_TMP_Storage__ = new Ixvotix.BasicLab.ControlBorder.__T_VCL_TMP_STORAGE__();
			}
			if ( other != null )
			{
				__m_VCL_CornerRadius = new Ixvotix.BasicLab.ElementSize( this, "CornerRadius", other.CornerRadius );
				if ( other . __VCL_TMP_Storage__ != null )
				{
					if ( other.__VCL_TMP_Storage__.Shape.IsAssigned())
					{
						Shape = other.__VCL_TMP_Storage__.Shape.Get();
						return;
					}
				}
				else
				if ( ( other . Get_Has_Storage ( ) ) || ( other . Get_Own_Handle ( ) != IntPtr.Zero ) )
				{
					Shape = other.Shape;
					
					return;
				}
				
			}
			else
			{
				__m_VCL_CornerRadius = new Ixvotix.BasicLab.ElementSize( this, "CornerRadius" );
			}
		}
		/// <summary>
		/// The buffer is created first because there is never a handle here, so every value is held
		/// until the native object appears.
		/// </summary>
		public ControlBorder()
		{
			__VCL_TMP_Storage__ = new Ixvotix.BasicLab.ControlBorder.__T_VCL_TMP_STORAGE__();
			_VCL_InitMembers ( null, null );
		}

		public ControlBorder(Vcl.IVclContainer container) : base( container )
		{
			_VCL_InitMembers ( container, null );
		}

		public ControlBorder(Vcl.IVclContainer container, System.String property_name) : base( container, property_name )
		{
			_VCL_InitMembers ( container, null );
		}

		public ControlBorder(Vcl.IVclContainer container, System.String property_name, Ixvotix.BasicLab.ControlBorder other) : base( container, property_name, (Ixvotix.BasicLab.BasicControlBorder)(other) )
		{
			_VCL_InitMembers ( container, other );
		}

		public ControlBorder(Vcl.IVclContainer container, System.IntPtr handle) : base( container, handle )
		{
			_VCL_InitMembers ( container, null );
		}

		public ControlBorder(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.BasicLab.ControlBorder other) : base( container, handle, (Ixvotix.BasicLab.BasicControlBorder)(other) )
		{
			_VCL_InitMembers ( container, other );
		}

		public ControlBorder(System.IntPtr handle) : base( handle )
		{
			_VCL_InitMembers ( null, null );
		}

        /// <summary>
        /// Runs Dispose(false) when the object is collected without having been disposed.
        /// </summary>
        ~ControlBorder()
        {
			Dispose ( false );
        }
        /// <summary>
        /// Releases the owned CornerRadius child before the base disposes its own parts.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
			Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize> ( ref __m_VCL_CornerRadius );
            base.__INT_Disposed(disposing);
        }

	}
}
