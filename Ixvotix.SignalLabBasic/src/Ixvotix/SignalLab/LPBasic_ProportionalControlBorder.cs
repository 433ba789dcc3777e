/*
 * Adds a Proportional switch, defaulting to true, to the border wrapper. It uses the same
 * cache-or-native pattern as Shape in ControlBorder, but keeps its own private cache object at
 * this level. Each storage method handles its own value and then chains to ControlBorder, so Shape
 * and CornerRadius keep their own handling. Constructors run ControlBorder's initialisation first
 * and then this level's, which copies Proportional from another instance when one is given.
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
	/// Exported native getter and setter for Proportional, marshalled as bool, each taking the
	/// native instance handle.
	/// </summary>
	class ProportionalControlBorder
	{
		[global::System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULProportionalControlBorder_o_GetProperty_o_Proportional", SetLastError = true)]
		public static extern bool ULBasicControl_o_TULProportionalControlBorder_o_GetProperty_o_Proportional(global::System.IntPtr _Instance);
		
		[global::System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULProportionalControlBorder_o_SetProperty_o_Proportional", SetLastError = true)]
		public static extern void ULBasicControl_o_TULProportionalControlBorder_o_SetProperty_o_Proportional(global::System.IntPtr _Instance, bool _Value);
	}
}
}

namespace Ixvotix
{
	namespace SignalLab
	{
		[global::System.ComponentModel.Description("Optionally proportional control border properties class.")]
		[global::System.ComponentModel.ToolboxItem(false)]
		public class ProportionalControlBorder: Ixvotix.SignalLab.ControlBorder
		{
			/// <summary>
			/// Maps the native class name TULProportionalControlBorder to this managed type in the
			/// global name map.
			/// </summary>
			static ProportionalControlBorder()
			{	
				Vcl.TGlobalMap.RegisterVclName("TULProportionalControlBorder", "Ixvotix.SignalLab.ProportionalControlBorder");
			}
			
			/// <summary>
			/// Calling this empty static method makes the runtime run the static constructor and
			/// its registration.
			/// </summary>
			public static new void ____ForceInit____()
			{
			}
			
			/// <summary>
			/// Replaces the base answer with this level's own: true only while the Proportional
			/// cache exists; ControlBorder's Shape cache is a separate private field not checked
			/// here.
			/// </summary>
			public override bool Get_Has_Storage()
			{
				return __VCL_TMP_Storage__ != null;
			}
			
			public override void VCL_PopulateStorage( bool InvalidateHandle )
			{
				// An existing cache is kept so earlier cached values survive.
				if( __VCL_TMP_Storage__ == null )
				{
					__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
					// The native value is copied before the cache is stored in the field;
					// otherwise the getter would read the new, empty cache.
					if( Get_Own_Handle() != global::System.IntPtr.Zero )
						Storage.Proportional.Set( Proportional );
					__VCL_TMP_Storage__ = Storage;
				}
				// Chained so ControlBorder also caches Shape.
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
						// Clearing the field first makes the Proportional setter write through to
						// the native object rather than back into the cache.
						__VCL_TMP_Storage__ = null;
					
					if( Storage.Proportional.IsAssigned() )
						Proportional = Storage.Proportional.Get();

					}
				}
				base.VCL_PopulateFromStorage();
			}
			
			[global::System.ComponentModel.Browsable(true)]
			[global::System.ComponentModel.DefaultValue(true)]
			[global::System.ComponentModel.Description("Specifies if the border is proportional.")]
			[global::System.ComponentModel.Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(global::System.Drawing.Design.UITypeEditor) )]
			[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
			public virtual bool Proportional
			{
				// The default true applies only when there is neither a cache nor a handle.
				get { return __VCL_Getter_Proportional( (bool)( true )); }
				set 
				{
					// Without a handle a cache is created on demand; a present cache always takes
					// the value ahead of the native setter.
					if( Get_Own_Handle() == global::System.IntPtr.Zero )
						if( __VCL_TMP_Storage__ == null )
							__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
					if( __VCL_TMP_Storage__ != null )
						__VCL_TMP_Storage__.Proportional.Set( value );
					else
						LocalImports.ProportionalControlBorder.ULBasicControl_o_TULProportionalControlBorder_o_SetProperty_o_Proportional( Get_Own_Handle(), value );
				}
			}
			/// <summary>
			/// Read order is cache, then native object, then default. Example: an instance made
			/// with only a handle has no cache, so it returns the native value.
			/// </summary>
			protected bool __VCL_Getter_Proportional( bool _default_value_ )
			{
				if( __VCL_TMP_Storage__ != null )
					return (bool)__VCL_TMP_Storage__.Proportional.Get();
				else if( Get_Own_Handle() != global::System.IntPtr.Zero )
					return (bool)LocalImports.ProportionalControlBorder.ULBasicControl_o_TULProportionalControlBorder_o_GetProperty_o_Proportional( Get_Own_Handle() );
				else
					return _default_value_;
			}
			/// <summary>
			/// Drops this level's cache; the base call then drops ControlBorder's cache and the
			/// CornerRadius element's.
			/// </summary>
			public override void VCL_DestroyIntStorge()
			{
				__VCL_TMP_Storage__ = null;
				base.VCL_DestroyIntStorge();
			}
			/// <summary>
			/// Runs after ControlBorder's constructor has set up Shape and CornerRadius.
			/// Proportional is copied from other only if it is assigned in other's cache, or if
			/// other has no cache but reports storage or a native handle.
			/// </summary>
			private void _VCL_InitMembers(IVclContainer container, ProportionalControlBorder other)
			{
				if( container != null )
					if( container.Get_Has_Storage() )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( other != null )
				{
					if( other.__VCL_TMP_Storage__ != null )
					{
						if( other.__VCL_TMP_Storage__.Proportional.IsAssigned() )
							Proportional = other.__VCL_TMP_Storage__.Proportional.Get();
					}
					else if( other.Get_Has_Storage() || other.Get_Own_Handle() != global::System.IntPtr.Zero )
						Proportional = other.Proportional;
				}			}
			/// <summary>
			/// The cache exists before initialisation, so a freestanding instance keeps
			/// Proportional locally. ControlBorder's parameterless constructor does the same for
			/// Shape.
			/// </summary>
			public ProportionalControlBorder()
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				_VCL_InitMembers(null, null);
			}
			
			public ProportionalControlBorder( Vcl.IVclContainer container )
				:base( container )
			{
				_VCL_InitMembers(container, null);
			}
			
			public ProportionalControlBorder( Vcl.IVclContainer container, string property_name )
				:base( container, property_name )
			{
				_VCL_InitMembers(container, null);
			}
			
			public ProportionalControlBorder(Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.ProportionalControlBorder other) 
				:base( container, property_name, other )
			{
				_VCL_InitMembers(container, other);
			}
			public ProportionalControlBorder( Vcl.IVclContainer container, global::System.IntPtr handle )
				:base( container, handle )
			{
				_VCL_InitMembers(container, null);
			}
			public ProportionalControlBorder( Vcl.IVclContainer container, global::System.IntPtr handle, Ixvotix.SignalLab.ProportionalControlBorder other) 
				:base( container, handle, other )
			{
				_VCL_InitMembers(container, other);
			}
			public ProportionalControlBorder( global::System.IntPtr handle )
				:base( handle )
			{
				_VCL_InitMembers(null, null);
			}
			/// <summary>
			/// Cache for Proportional, used until a native handle takes over.
			/// </summary>
			private class __T_VCL_TMP_STORAGE__
			{
				public VclTmpStorage<bool> Proportional;
			}
			/// <summary>
			/// Null routes Proportional to the native object; non-null makes the cache win for
			/// reads and writes.
			/// </summary>
			private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		}
	}
}
