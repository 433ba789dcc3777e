/*
 * Wraps a native persistent object with a single Enabled switch, defaulting to false, directly on
 * VclProperty. Enabled is cached locally while no native handle exists, or while the cache is
 * kept. Otherwise it goes through the exported native getter and setter. VCL_PopulateStorage
 * snapshots the native value into a new cache, and VCL_PopulateFromStorage pushes a cached value
 * back once a handle exists and then drops the cache. Both methods chain to VclProperty
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
namespace LocalImports
{
}
}

namespace Ixvotix
{
	namespace SignalLab
	{
		[global::System.ComponentModel.Description("Base class for optional properties.")]
		[global::System.ComponentModel.ToolboxItem(false)]
		public class OptionalDisabledPersistent: Vcl.VclProperty
		{
			/// <summary>
			/// Maps the native class name TLPOptionalDisabledPersistent to this managed type in the
			/// global name map.
			/// </summary>
			static OptionalDisabledPersistent()
			{	
				Vcl.TGlobalMap.RegisterVclName("TLPOptionalDisabledPersistent", "Ixvotix.SignalLab.OptionalDisabledPersistent");
			}
			
			/// <summary>
			/// Calling this empty static method forces the static constructor and its registration
			/// to run.
			/// </summary>
			public static new void ____ForceInit____()
			{
			}
			
			/// <summary>
			/// True only while the Enabled cache exists.
			/// </summary>
			public override bool Get_Has_Storage()
			{
				return __VCL_TMP_Storage__ != null;
			}
			
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				// A cache that already exists is kept as is.
				if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
					// The native value is read before the cache is stored in the field; otherwise
					// the getter would read the new, empty cache.
					if( Get_Own_Handle() != global::System.IntPtr.Zero )
						Storage.Enabled.Set( Enabled );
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
						// The field is cleared before Enabled is assigned, so the setter reaches
						// the native object instead of recreating the cached value.
						__VCL_TMP_Storage__ = null;
					
					if( Storage.Enabled.IsAssigned() )
						Enabled = Storage.Enabled.Get();

					}
				}
				base.VCL_PopulateFromStorage();
			}
			
			[global::System.ComponentModel.Browsable(true)]
			[global::System.ComponentModel.Description("Enables/Disables the property.")]
			[global::System.ComponentModel.DefaultValue(false)]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[global::System.ComponentModel.Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(global::System.Drawing.Design.UITypeEditor) )]
			public virtual bool Enabled
			{
				// The getter's fallback false matches the declared DefaultValue and applies only
				// with neither a cache nor a handle.
				get { return __VCL_Getter_Enabled( (bool)( false )); }
				set 
				{
					// Without a handle a cache is created on demand; when a cache exists it
					// receives the value even if a handle is present.
					if( Get_Own_Handle() == global::System.IntPtr.Zero )
						if( __VCL_TMP_Storage__ == null )
							__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if( __VCL_TMP_Storage__ != null )
						__VCL_TMP_Storage__.Enabled.Set( value );
					else
						LocalImports.OptionalDisabledPersistent.LPComponent_o_TLPOptionalDisabledPersistent_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
				}
			}
			/// <summary>
			/// Read order is cache, then native object, then default. Example: an instance built
			/// from a handle alone has no cache and returns the native value.
			/// </summary>
			protected bool __VCL_Getter_Enabled( bool _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null )
					return (bool)__VCL_TMP_Storage__.Enabled.Get();
				else if( Get_Own_Handle() != global::System.IntPtr.Zero )
					return (bool)LocalImports.OptionalDisabledPersistent.LPComponent_o_TLPOptionalDisabledPersistent_o_GetProperty_o_Enabled( Get_Own_Handle() );
				else
					return _default_value_;
			}
			/// <summary>
			/// Drops the cache, then lets VclProperty drop its own.
			/// </summary>
			public override void VCL_DestroyIntStorge()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorge();
			}
			/// <summary>
			/// Runs after the VclProperty constructor. A container that reports storage gives this
			/// instance a cache. Enabled is copied from other only if it is assigned in other's
			/// cache, or if other has no cache but reports storage or a native handle.
			/// </summary>
			private void _VCL_InitMembers(IVclContainer container, OptionalDisabledPersistent other)
			{
				if( container != null )
					if( container.Get_Has_Storage() )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( other != null )
				{
					if( other.__VCL_TMP_Storage__ != null )
					{
						if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
							Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
					}
					else if( other.Get_Has_Storage() || other.Get_Own_Handle() != global::System.IntPtr.Zero )
						Enabled = other.Enabled;
				}			}
			/// <summary>
			/// The cache exists before initialisation, so a freestanding instance keeps Enabled
			/// locally from the start.
			/// </summary>
			public OptionalDisabledPersistent()
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				_VCL_InitMembers(null, null);
			}
			
			public OptionalDisabledPersistent( Vcl.IVclContainer container )
				:base( container )
			{
				_VCL_InitMembers(container, null);
			}
			
			public OptionalDisabledPersistent( Vcl.IVclContainer container, string property_name )
				:base( container, property_name )
			{
				_VCL_InitMembers(container, null);
			}
			
			public OptionalDisabledPersistent(Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.OptionalDisabledPersistent other) 
				:base( container, property_name, other )
			{
				_VCL_InitMembers(container, other);
			}
			public OptionalDisabledPersistent( Vcl.IVclContainer container, global::System.IntPtr handle )
				:base( container, handle )
			{
				_VCL_InitMembers(container, null);
			}
			public OptionalDisabledPersistent( Vcl.IVclContainer container, global::System.IntPtr handle, Ixvotix.SignalLab.OptionalDisabledPersistent other) 
				:base( container, handle, other )
			{
				_VCL_InitMembers(container, other);
			}
			public OptionalDisabledPersistent( global::System.IntPtr handle )
				:base( handle )
			{
				_VCL_InitMembers(null, null);
			}
			/// <summary>
			/// Cache holding Enabled until a native handle takes over.
			/// </summary>
			private class __T_VCL_TMP_STORAGE__
			{
				public VclTmpStorage<bool> Enabled;
			}
			/// <summary>
			/// Null routes Enabled to the native object; non-null makes the cache take precedence
			/// for reads and writes.
			/// </summary>
			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		}
	}
}
