/*
 * Wraps a native TLPOptionalSettingProperty's UseCurrent flag as a VclProperty, using the same
 * two-place scheme. The flag is kept in a private buffer while there is no handle or the owner is
 * in storage mode, and in the native object through its handle otherwise. VCL_PopulateStorage
 * snapshots the native flag, VCL_PopulateFromStorage writes an assigned value back and drops the
 * buffer, and VCL_DestroyIntStorge discards it. Constructors call _VCL_InitMembers to buffer along
 * with the container and to copy from another instance.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{

internal class OptionalSettingProperty
{

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern Boolean LPComponent_o_TLPOptionalSettingProperty_o_GetProperty_o_UseCurrent( IntPtr _Instance );

[DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
public static extern void LPComponent_o_TLPOptionalSettingProperty_o_SetProperty_o_UseCurrent( IntPtr _Instance, Boolean _Value );

}
}

namespace Ixvotix.SignalLab
{
 /* TLPOptionalSettingProperty */ 

[Description("Base abstract class for optional persistent type properties.")]
[ToolboxItem(false)]
	public  class OptionalSettingProperty : VclProperty
	{
		/// <summary>
		/// When null, UseCurrent is read and written natively; when non-null, the flag is held
		/// here.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		
	static OptionalSettingProperty()
	{
		TGlobalMap.RegisterVclName( "TLPOptionalSettingProperty", "Ixvotix.SignalLab.OptionalSettingProperty");
	}

public	static void ____ForceInit____()
	{
	}

			
		private class __T_VCL_TMP_STORAGE__
		{
		public VclTmpStorage<bool> UseCurrent = new VclTmpStorage<bool>();
		};
		

		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing buffer is kept, so a flag set earlier is not replaced by the native
			// value.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ ts = new __T_VCL_TMP_STORAGE__();
				
				// The flag is read before the field is assigned, so the getter still goes to the
				// native object.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					ts.UseCurrent.Set( UseCurrent );
				}
				
				__VCL_TMP_Storage__ = ts;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public override void VCL_PopulateFromStorage()
		{
			IntPtr HL = Get_Own_Handle();
			// With no handle the buffer is kept, so a pending value is not lost.
			if( HL != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ ts = __VCL_TMP_Storage__;
					// Cleared first so the setter below writes natively instead of back into the
					// buffer.
					__VCL_TMP_Storage__ = null;
					if( ts.UseCurrent.IsAssigned() )
						UseCurrent = ts.UseCurrent.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Specifies if the current settings will be used.")]
		[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
		[DefaultValue(true)]
		[Browsable(true)]
		public virtual bool UseCurrent 
		{
			// Falls back to true only when there is neither a buffer nor a handle.
			get { return __VCL_Getter_UseCurrent( true ); }
			set
			{
				// Without a handle a buffer is created, so the value is kept until a handle
				// exists.
				if( Get_Own_Handle() == IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ == null )
					LocalImports.OptionalSettingProperty.LPComponent_o_TLPOptionalSettingProperty_o_SetProperty_o_UseCurrent( Get_Own_Handle(), value );
				else
					__VCL_TMP_Storage__.UseCurrent.Set( value );
			}
		}
		
		protected bool __VCL_Getter_UseCurrent( bool _default_value_ )
		{
			// Buffer first, then native object, then the caller's default.
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.UseCurrent.Get();
			else
			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.OptionalSettingProperty.LPComponent_o_TLPOptionalSettingProperty_o_GetProperty_o_UseCurrent( Get_Own_Handle() );
			else
				return _default_value_;
		}

		public override void VCL_DestroyIntStorge()
		{
			// Discards the buffer; a value set but not yet written back is lost.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		void _VCL_InitMembers( IVclContainer container, OptionalSettingProperty other )
		{
			// Follows the container: if it is buffering, this instance buffers too.
			if( container != null )
				if( container.Get_Has_Storage() ) 
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			// Copies only when other has a buffer or a handle; a buffered other contributes its
			// flag only if it is assigned, otherwise the flag is read from other's native object.
			if( other != null )
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.UseCurrent.IsAssigned() )
						UseCurrent = other.__VCL_TMP_Storage__.UseCurrent.Get();
				}
				else
				{
						UseCurrent = other.UseCurrent;
				}
				}
		}
		
		public OptionalSettingProperty()
		{
			// A parameterless instance has no handle, so it starts with a buffer.
			__VCL_TMP_Storage__= new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		
		public OptionalSettingProperty( IVclContainer container ) : 
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalSettingProperty( IVclContainer container, String property_name ) : 
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalSettingProperty( IVclContainer container, String property_name, OptionalSettingProperty other ) : 
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public OptionalSettingProperty( IVclContainer container, IntPtr handle ) : 
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalSettingProperty( IVclContainer container, IntPtr handle, OptionalSettingProperty other ) : 
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public OptionalSettingProperty( IntPtr handle ) : 
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	};

}
