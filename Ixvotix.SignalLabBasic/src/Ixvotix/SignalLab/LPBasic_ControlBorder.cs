/*
 * Exposes a native border object's Shape and CornerRadius to the designer and to code. Shape lives
 * in a private cache object while no native handle exists, or while that cache is kept. Otherwise
 * it is read and written through the exported Get/Set functions. VCL_PopulateStorage snapshots
 * native values into the cache, and VCL_PopulateFromStorage writes cached values back once a
 * handle exists and then drops the cache. CornerRadius is an owned ElementSize child that is
 * replaced and disposed on assignment, on update and on disposal. GetEnumsData and SetEnumsData
 * flatten Shape and the base class's enum values into one int array in a fixed order.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
namespace LocalImports
{
	/// <summary>
	/// Platform-invoke entry points of the native package; each takes the native instance handle
	/// first, and SetLastError lets a caller read the native error code right after a call.
	/// </summary>
	class ControlBorder
	{
		[global::System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULControlBorder_o_GetProperty_o_CornerRadius", SetLastError = true)]
		public static extern global::System.IntPtr ULBasicControl_o_TULControlBorder_o_GetProperty_o_CornerRadius(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULControlBorder_o_SetProperty_o_CornerRadius", SetLastError = true)]
		public static extern void ULBasicControl_o_TULControlBorder_o_SetProperty_o_CornerRadius(global::System.IntPtr _Instance, global::System.IntPtr _Value);
		
		[global::System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULControlBorder_o_GetProperty_o_Shape", SetLastError = true)]
		public static extern BorderShape ULBasicControl_o_TULControlBorder_o_GetProperty_o_Shape(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULControlBorder_o_SetProperty_o_Shape", SetLastError = true)]
		public static extern void ULBasicControl_o_TULControlBorder_o_SetProperty_o_Shape(global::System.IntPtr _Instance, BorderShape _Value);
	}
}
}

namespace Ixvotix
{
	namespace SignalLab
	{
		[global::System.ComponentModel.Description("Control border properties class.")]
		[global::System.ComponentModel.ToolboxItem(false)]
		public class ControlBorder: Ixvotix.SignalLab.BasicControlBorder
		{
			/// <summary>
			/// Maps the native class name TULControlBorder to this managed type's full name in the
			/// global name map; runs once, before the type is first used.
			/// </summary>
			static ControlBorder()
			{	
				Vcl.TGlobalMap.RegisterVclName("TULControlBorder", "Ixvotix.SignalLab.ControlBorder");
			}
			
			/// <summary>
			/// Has no body because calling any static member makes the runtime run the static
			/// constructor first, so a call here is enough to force the name registration.
			/// </summary>
			public static new void ____ForceInit____()
			{
			}
			
			/// <summary>
			/// True only while this level's Shape cache exists.
			/// </summary>
			public override bool Get_Has_Storage()
			{
				return __VCL_TMP_Storage__ != null;
			}
			
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				// A cache that already exists is left as is, so values cached earlier are not
				// overwritten.
				if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
					// The native value is copied before the new cache is stored in the field; in
					// the other order the Shape getter would read from the new, empty cache
					// instead of the native object. Without a handle the cache starts with Shape
					// unassigned.
					if( Get_Own_Handle() != global::System.IntPtr.Zero )
						Storage.Shape.Set( Shape );
					__VCL_TMP_Storage__ = Storage;
				}
				// Chained so the base class caches its own members too; InvalidateHandle is passed
				// on unchanged.
				base.VCL_PopulateStorage( InvalidateHandle );
			}
			
			public override void VCL_PopulateFromStorage() 
			{
				// Acts only when a native handle exists and a cache is present; otherwise any
				// cache is kept.
				global::System.IntPtr Handle = Get_Own_Handle();
				if( Handle != global::System.IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ != null )
					{
						__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
						// The field is cleared before Shape is assigned, so the setter finds no
						// cache and writes to the native object; in the other order the value
						// would go straight back into the cache. An unassigned cached Shape leaves
						// the native value untouched.
						__VCL_TMP_Storage__ = null;
					
					if( Storage.Shape.IsAssigned() )
						Shape = Storage.Shape.Get();

					}
				}
				base.VCL_PopulateFromStorage();
			}
			
			[global::System.ComponentModel.Description("Specifies the corner radius of the border.")]
			[global::System.ComponentModel.Browsable(true)]
			[global::System.ComponentModel.Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(global::System.Drawing.Design.UITypeEditor) )]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			public virtual Ixvotix.SignalLab.ElementSize CornerRadius
			{
				get
				{
					return __m_VCL_CornerRadius; 
				}

				set
				{
					// The old element is detached from this container's children before the
					// replacement is built and disposed only afterwards. The new ElementSize is
					// built from value, and then value itself is disposed, so a caller must not
					// reuse the object it assigned.
					global::System.IDisposable TempObj = __m_VCL_CornerRadius;
					Remove_VCL_Child( __m_VCL_CornerRadius );
					__m_VCL_CornerRadius = new Ixvotix.SignalLab.ElementSize(this, "CornerRadius", value);
					
					VclProperty.DisposeElement( ref TempObj );
					value.Dispose();
				}
			}
			
			[global::System.ComponentModel.Description("Specifies the shape of the border.")]
			[global::System.ComponentModel.Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(global::System.Drawing.Design.UITypeEditor) )]
			[global::System.ComponentModel.Browsable(true)]
			[global::System.ComponentModel.DefaultValue(Ixvotix.SignalLab.BorderShape.Ellipse)]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
			public virtual Ixvotix.SignalLab.BorderShape Shape
			{
				// Ellipse is returned only when there is neither a cache nor a handle; a subclass
				// can supply another default through __VCL_Getter_Shape.
				get { return __VCL_Getter_Shape( (Ixvotix.SignalLab.BorderShape)( Ixvotix.SignalLab.BorderShape.Ellipse )); }
				set 
				{
					// Without a handle a cache is created on demand, so the value is kept. If a
					// cache exists, the value goes there even when a handle is present; only with
					// a handle and no cache is the native setter called.
					if( Get_Own_Handle() == global::System.IntPtr.Zero )
						if( __VCL_TMP_Storage__ == null )
							__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if( __VCL_TMP_Storage__ != null )
						__VCL_TMP_Storage__.Shape.Set( value );
					else
						LocalImports.ControlBorder.ULBasicControl_o_TULControlBorder_o_SetProperty_o_Shape( Get_Own_Handle(), value );
				}
			}
			/// <summary>
			/// Read order is cache, then native object, then the supplied default. Example: an
			/// instance built with a handle and a container that reports no storage has no cache,
			/// so it reads the native value.
			/// </summary>
			protected Ixvotix.SignalLab.BorderShape __VCL_Getter_Shape( Ixvotix.SignalLab.BorderShape _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null )
					return (Ixvotix.SignalLab.BorderShape)__VCL_TMP_Storage__.Shape.Get();
				else if( Get_Own_Handle() != global::System.IntPtr.Zero )
					return (Ixvotix.SignalLab.BorderShape)LocalImports.ControlBorder.ULBasicControl_o_TULControlBorder_o_GetProperty_o_Shape( Get_Own_Handle() );
				else
					return _default_value_;
			}
			/// <summary>
			/// The getter passes through to the base class and the setter routes through
			/// __VCL_SetBinaryDataProperty; the property is hidden from the property grid but still
			/// serialized.
			/// </summary>
			[global::System.ComponentModel.Browsable(false)]
			[global::System.ComponentModel.DefaultValue((string)null)]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			public override Vcl.VclBinaryData InternalData 
			{ 
				get
				{ 
					return base.InternalData; 
				} 
			
				set 
				{ 
					__VCL_SetBinaryDataProperty( value ); 
				} 
			}
			/// <summary>
			/// Builds an array with Shape at index 0 followed by the base class's values in their
			/// order. Example: base returns {3, 1} and Shape casts to 2, giving {2, 3, 1}. If the
			/// base returns null and Shape is Ellipse, the result is null.
			/// </summary>
			public override int[] GetEnumsData()
			{
				
				int[] SourceEnums = base.GetEnumsData();
				
				int Count = 1;
				if( SourceEnums != null )
					Count += SourceEnums.Length;
				int[] Enums = new int[Count];
				bool TempEmpty = true;

				Enums[0] = (int)Shape;
				if( Shape != Ixvotix.SignalLab.BorderShape.Ellipse )
					TempEmpty = false;

				if ( SourceEnums == null )
				{
					if ( TempEmpty )
						return null;
				}
				else
				{
					for( int i = 0; i < SourceEnums.Length; ++i )
						Enums[ i + 1 ] = SourceEnums[ i ];
				}
				
				return Enums;
			}
			
			/// <summary>
			/// Reads in the order GetEnumsData writes, taking this level's value at start_index and
			/// handing start_index + 1 to the base. An index at or past the end stops the chain
			/// without changing Shape or anything below.
			/// </summary>
			public override void SetEnumsData( int[] enums, int start_index )
			{
				if( start_index >= enums.Length ) 
					return;
				
				Shape = (Ixvotix.SignalLab.BorderShape)( enums[start_index]);
					
				base.SetEnumsData( enums, start_index + 1 );
			}
			/// <summary>
			/// Drops this level's cache, then has the CornerRadius element and the base class drop
			/// theirs.
			/// </summary>
			public override void VCL_DestroyIntStorge()
			{
				__VCL_TMP_Storage__ = null;
				__m_VCL_CornerRadius.VCL_DestroyIntStorge();
				base.VCL_DestroyIntStorge();
			}
			/// <summary>
			/// Shared by every constructor and run after the base constructor. A container that
			/// reports storage gives this instance a cache. With other, CornerRadius is copied into
			/// a new element. Shape is copied only if other has it assigned in its cache, or has no
			/// cache but reports storage or a native handle.
			/// </summary>
			private void _VCL_InitMembers(IVclContainer container, ControlBorder other)
			{
				if( container != null )
					if( container.Get_Has_Storage() )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( other != null )
				{
					__m_VCL_CornerRadius = new Ixvotix.SignalLab.ElementSize(this, "CornerRadius", other.CornerRadius );
					if( other.__VCL_TMP_Storage__ != null )
					{
						if( other.__VCL_TMP_Storage__.Shape.IsAssigned() )
							Shape = other.__VCL_TMP_Storage__.Shape.Get();
					}
					else if( other.Get_Has_Storage() || other.Get_Own_Handle() != global::System.IntPtr.Zero )
						Shape = other.Shape;
				}				else
					__m_VCL_CornerRadius = new Ixvotix.SignalLab.ElementSize(this, "CornerRadius");
			}
			/// <summary>
			/// The cache is created before initialisation, so an instance with no container or
			/// handle keeps Shape locally from the start.
			/// </summary>
			public ControlBorder()
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				_VCL_InitMembers(null, null);
			}
			
			public ControlBorder( Vcl.IVclContainer container )
				:base( container )
			{
				_VCL_InitMembers(container, null);
			}
			
			public ControlBorder( Vcl.IVclContainer container, string property_name )
				:base( container, property_name )
			{
				_VCL_InitMembers(container, null);
			}
			
			public ControlBorder(Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.ControlBorder other) 
				:base( container, property_name, other )
			{
				_VCL_InitMembers(container, other);
			}
			public ControlBorder( Vcl.IVclContainer container, global::System.IntPtr handle )
				:base( container, handle )
			{
				_VCL_InitMembers(container, null);
			}
			public ControlBorder( Vcl.IVclContainer container, global::System.IntPtr handle, Ixvotix.SignalLab.ControlBorder other) 
				:base( container, handle, other )
			{
				_VCL_InitMembers(container, other);
			}
			public ControlBorder( global::System.IntPtr handle )
				:base( handle )
			{
				_VCL_InitMembers(null, null);
			}
			/// <summary>
			/// Runs Dispose(false) when the object is collected without having been disposed.
			/// </summary>
			~ControlBorder()
			{
				Dispose(false);
			}
			
			/// <summary>
			/// Releases the owned CornerRadius element before the base class releases its own
			/// state.
			/// </summary>
			protected override void __INT_Disposed( bool disposing )
			{
				VclProperty.DisposeElement( ref __m_VCL_CornerRadius );
				base.__INT_Disposed( disposing );
			}
			
			/// <summary>
			/// After the base update, CornerRadius is replaced by a fresh element bound to this
			/// instance under the name CornerRadius. The old element is detached and disposed in
			/// the same order as in the setter.
			/// </summary>
			public override void VCLUpdate()
			{
				base.VCLUpdate();

				global::System.IDisposable TempObj = __m_VCL_CornerRadius;
				Remove_VCL_Child( __m_VCL_CornerRadius );
				__m_VCL_CornerRadius = new Ixvotix.SignalLab.ElementSize(this, "CornerRadius");
				
				VclProperty.DisposeElement( ref TempObj );
			}
			
			/// <summary>
			/// Per-instance cache holding this level's values only, with one slot per property.
			/// </summary>
			private class __T_VCL_TMP_STORAGE__
			{
				public VclTmpStorage<Ixvotix.SignalLab.BorderShape> Shape;
			}
			/// <summary>
			/// Null means Shape goes to and comes from the native object; non-null means the cache
			/// wins for both reads and writes.
			/// </summary>
			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
			/// <summary>
			/// Owned child element; replaced or disposed by the CornerRadius setter, VCLUpdate and
			/// __INT_Disposed.
			/// </summary>
			private Ixvotix.SignalLab.ElementSize __m_VCL_CornerRadius;
		}
	}
}
