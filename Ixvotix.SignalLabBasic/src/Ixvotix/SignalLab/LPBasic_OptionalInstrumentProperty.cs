/*
 * Wraps a native optional-property object with a single Visible flag, building on
 * BasicControlProperty. Visible is cached in a private storage object while no native handle
 * exists, or while that cache is kept. Otherwise it is read and written through the exported
 * native functions. VCL_PopulateStorage snapshots the native value into a new cache, and
 * VCL_PopulateFromStorage writes a cached value back once a handle exists and then discards the
 * cache. Both methods then chain to the base class.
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
	/// Exported native getter and setter for Visible, marshalled as bool, each taking the native
	/// instance handle.
	/// </summary>
	class OptionalInstrumentProperty
	{
		[global::System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULOptionalInstrumentProperty_o_GetProperty_o_Visible", SetLastError = true)]
		public static extern bool ULBasicControl_o_TULOptionalInstrumentProperty_o_GetProperty_o_Visible(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULOptionalInstrumentProperty_o_SetProperty_o_Visible", SetLastError = true)]
		public static extern void ULBasicControl_o_TULOptionalInstrumentProperty_o_SetProperty_o_Visible(global::System.IntPtr _Instance, bool _Value);
	}
}
}

namespace Ixvotix
{
	namespace SignalLab
	{
		[global::System.ComponentModel.Description("Base abstract class for optional properties.")]
		[global::System.ComponentModel.ToolboxItem(false)]
		public class OptionalInstrumentProperty: Ixvotix.SignalLab.BasicControlProperty
		{
			/// <summary>
			/// Maps the native class name TULOptionalInstrumentProperty to this managed type in the
			/// global name map.
			/// </summary>
			static OptionalInstrumentProperty()
			{	
				Vcl.TGlobalMap.RegisterVclName("TULOptionalInstrumentProperty", "Ixvotix.SignalLab.OptionalInstrumentProperty");
			}
			
			/// <summary>
			/// Calling this empty static method forces the static constructor and its registration
			/// to run.
			/// </summary>
			public static new void ____ForceInit____()
			{
			}
			
			/// <summary>
			/// True only while this level's Visible cache exists.
			/// </summary>
			public override bool Get_Has_Storage()
			{
				return __VCL_TMP_Storage__ != null;
			}
			
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				// An existing cache is kept, so values cached earlier are not replaced.
				if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
					// The snapshot is taken before the field is set; in the other order the getter
					// would read from the new, empty cache.
					if( Get_Own_Handle() != global::System.IntPtr.Zero )
						Storage.Visible.Set( Visible );
					__VCL_TMP_Storage__ = Storage;
				}
				base.VCL_PopulateStorage( InvalidateHandle );
			}
			
			public override void VCL_PopulateFromStorage() 
			{
				global::System.IntPtr Handle = Get_Own_Handle();
				if( Handle != global::System.IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ != null )
					{
						__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
						// Cleared before Visible is assigned, so the setter writes to the native
						// object rather than back into the cache; an unassigned cached value
						// leaves the native one unchanged.
						__VCL_TMP_Storage__ = null;
					
					if( Storage.Visible.IsAssigned() )
						Visible = Storage.Visible.Get();

					}
				}
				base.VCL_PopulateFromStorage();
			}
			
			[global::System.ComponentModel.Browsable(true)]
			[global::System.ComponentModel.Description("Specifies if the component object will be visible.")]
			[global::System.ComponentModel.Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(global::System.Drawing.Design.UITypeEditor) )]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			public virtual bool Visible
			{
				// Returns false only when there is neither a cache nor a handle.
				get { return __VCL_Getter_Visible( (bool)( false )); }
				set 
				{
					// Without a handle a cache is created on demand. With a cache present the
					// value is cached even if a handle exists; only with a handle and no cache is
					// the native setter called.
					if( Get_Own_Handle() == global::System.IntPtr.Zero )
						if( __VCL_TMP_Storage__ == null )
							__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if( __VCL_TMP_Storage__ != null )
						__VCL_TMP_Storage__.Visible.Set( value );
					else
						LocalImports.OptionalInstrumentProperty.ULBasicControl_o_TULOptionalInstrumentProperty_o_SetProperty_o_Visible( Get_Own_Handle(), value );
				}
			}
			/// <summary>
			/// Read order is cache, then native object, then default.
			/// </summary>
			protected bool __VCL_Getter_Visible( bool _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null )
					return (bool)__VCL_TMP_Storage__.Visible.Get();
				else if( Get_Own_Handle() != global::System.IntPtr.Zero )
					return (bool)LocalImports.OptionalInstrumentProperty.ULBasicControl_o_TULOptionalInstrumentProperty_o_GetProperty_o_Visible( Get_Own_Handle() );
				else
					return _default_value_;
			}
			/// <summary>
			/// Drops this level's cache before the base class drops its own.
			/// </summary>
			public override void VCL_DestroyIntStorge()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorge();
			}
			/// <summary>
			/// Runs after the base constructor. A container that reports storage gives this
			/// instance a cache. Visible is copied from other only if it is assigned in other's
			/// cache, or if other has no cache but reports storage or a native handle.
			/// </summary>
			private void _VCL_InitMembers(IVclContainer container, OptionalInstrumentProperty other)
			{
				if( container != null )
					if( container.Get_Has_Storage() )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( other != null )
				{
					if( other.__VCL_TMP_Storage__ != null )
					{
						if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
							Visible = other.__VCL_TMP_Storage__.Visible.Get();
					}
					else if( other.Get_Has_Storage() || other.Get_Own_Handle() != global::System.IntPtr.Zero )
						Visible = other.Visible;
				}			}
			/// <summary>
			/// The cache is created before initialisation, so an instance with no container or
			/// handle keeps Visible locally.
			/// </summary>
			public OptionalInstrumentProperty()
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				_VCL_InitMembers(null, null);
			}
			
			public OptionalInstrumentProperty( Vcl.IVclContainer container )
				:base( container )
			{
				_VCL_InitMembers(container, null);
			}
			
			public OptionalInstrumentProperty( Vcl.IVclContainer container, string property_name )
				:base( container, property_name )
			{
				_VCL_InitMembers(container, null);
			}
			
			public OptionalInstrumentProperty(Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.OptionalInstrumentProperty other) 
				:base( container, property_name, other )
			{
				_VCL_InitMembers(container, other);
			}
			public OptionalInstrumentProperty( Vcl.IVclContainer container, global::System.IntPtr handle )
				:base( container, handle )
			{
				_VCL_InitMembers(container, null);
			}
			public OptionalInstrumentProperty( Vcl.IVclContainer container, global::System.IntPtr handle, Ixvotix.SignalLab.OptionalInstrumentProperty other) 
				:base( container, handle, other )
			{
				_VCL_InitMembers(container, other);
			}
			public OptionalInstrumentProperty( global::System.IntPtr handle )
				:base( handle )
			{
				_VCL_InitMembers(null, null);
			}
			/// <summary>
			/// Cache holding Visible until a native handle takes over.
			/// </summary>
			private class __T_VCL_TMP_STORAGE__
			{
				public VclTmpStorage<bool> Visible;
			}
			/// <summary>
			/// Null routes Visible to the native object; non-null makes the cache take precedence.
			/// </summary>
			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		}
	}
}
