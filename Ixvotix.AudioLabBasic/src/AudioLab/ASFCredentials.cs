/*
 * Wraps a native credentials object that holds a user name and a password, and buffers both in a
 * private storage object whenever no native handle exists. Getters and setters go to that buffer
 * first and to the native exports otherwise. VCL_PopulateStorage copies native values into the
 * buffer, and VCL_PopulateFromStorage pushes buffered values back once a handle is present.
 * Constructors can copy another instance, reading from its buffer or from its native object.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
	[Description("ASF Player credentials login settings class.")]
	[ToolboxItem(false)]
	public class ASFCredentials : Vcl.VclProperty
	{
		/// <summary>
		/// Per-field buffer. Each VclTmpStorage records whether a value was assigned, so unset
		/// fields fall through to the native value or the default.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<System.String> UserName;
			public VclTmpStorage<System.String> Password;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static ASFCredentials()
		{
			// Maps the native class name to this managed type. Calling the empty ____ForceInit____
			// is enough to run this, since any static member access triggers the static
			// constructor first.
			Vcl.TGlobalMap.RegisterVclName("TMLASFCredentials", "Ixvotix.AudioLab.ASFCredentials");
		}

public static void ____ForceInit____()
{

}
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing buffer is kept as it is, so values set before a handle existed are not
			// overwritten by native ones.
			if( __VCL_TMP_Storage__ != null )
			{
				base.VCL_PopulateStorage(InvalidateHandle);
				return ;
			}

			var _Storage = new __T_VCL_TMP_STORAGE__();

			// Without a handle the new buffer stays empty, and getters fall back to the default
			// "".
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				_Storage.UserName.Set(this.UserName);
				_Storage.Password.Set(this.Password);
			}
			__VCL_TMP_Storage__ = _Storage;

			base.VCL_PopulateStorage(InvalidateHandle);
		}
		public override void VCL_PopulateFromStorage()
		{
			var Handle = Get_Own_Handle();
			if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				var _Storage = __VCL_TMP_Storage__;
				// The buffer is cleared before the values are applied, because the setters write
				// into a non-null buffer. Only once it is gone do they reach the native object.
				__VCL_TMP_Storage__ = null;
				if( _Storage.UserName.IsAssigned() )
					this.UserName = _Storage .UserName.Get();
				if( _Storage.Password.IsAssigned() )
					this.Password = _Storage .Password.Get();
			}
			base.VCL_PopulateFromStorage();
		}
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Login user name.")]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Browsable(true)]
		public virtual System.String UserName
		{
			get { return __VCL_Getter_UserName("" ); }
			set
			{
				// Example: on a new object with no handle, setting UserName creates the buffer and
				// stores the value there, and the getter then returns it without any native call.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.UserName.Set(value);
					return;
				}

				LocalImports.ASFCredentials.MLWMFBaseComponent_o_TMLASFCredentials_o_SetProperty_o_UserName(Get_Own_Handle(), value);
			}
		}
		protected System.String __VCL_Getter_UserName( System.String _default_value_ )
		{
			// Lookup order is an assigned buffered value, then the native value, then the given
			// default.
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.UserName.IsAssigned() )
				return __VCL_TMP_Storage__.UserName.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.ASFCredentials.MLWMFBaseComponent_o_TMLASFCredentials_o_GetProperty_o_UserName(Get_Own_Handle()) );
			
			return _default_value_;
		}
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Login password.")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue("")]
		public virtual System.String Password
		{
			get { return __VCL_Getter_Password("" ); }
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Password.Set(value);
					return;
				}

				LocalImports.ASFCredentials.MLWMFBaseComponent_o_TMLASFCredentials_o_SetProperty_o_Password(Get_Own_Handle(), value);
			}
		}
		protected System.String __VCL_Getter_Password( System.String _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Password.IsAssigned() )
				return __VCL_TMP_Storage__.Password.Get();

			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.ASFCredentials.MLWMFBaseComponent_o_TMLASFCredentials_o_GetProperty_o_Password(Get_Own_Handle()) );
			
			return _default_value_;
		}
		public override void VCL_DestroyIntStorge()
		{
			// Drops buffered values without writing them to the native object.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

void _VCL_InitMembers( IVclContainer container, Ixvotix.AudioLab.ASFCredentials other )
{
// A container that is itself buffering makes this object buffer too, so the setters below store
// values instead of calling native code.
if( (container != null) && container.Get_Has_Storage() )
	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other . __VCL_TMP_Storage__. UserName.IsAssigned() )
						this.UserName = other.__VCL_TMP_Storage__.UserName.Get();
					if( other . __VCL_TMP_Storage__. Password.IsAssigned() )
						this.Password = other.__VCL_TMP_Storage__.Password.Get();
				}
				else if(( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ))
				{
// The source has no buffer, so its getters read its native values. Copying them through this
// object's setters either buffers them or writes them natively, depending on this object's state.
this.UserName = other.UserName;
this.Password = other.Password;
				}
			}
}
public ASFCredentials()
{
// The parameterless form has no handle, so it buffers from the start.
__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
_VCL_InitMembers( null, null );
}
public ASFCredentials(IVclContainer container ) : base( container )
{
_VCL_InitMembers(container, null);
}
public ASFCredentials(IVclContainer container, System.String property_name ) : base( container, property_name )
{
_VCL_InitMembers(container, null);
}
public ASFCredentials(IVclContainer container, System.String property_name, Ixvotix.AudioLab.ASFCredentials other) : base( container, property_name, other )
{
_VCL_InitMembers(container, other);
}
public  ASFCredentials( IVclContainer container, System.IntPtr _handle ) : base( container, _handle )
{
_VCL_InitMembers(container, null);
}
public ASFCredentials(IVclContainer container, System.IntPtr handle, Ixvotix.AudioLab.ASFCredentials other) : base( container, handle, other )
{
_VCL_InitMembers(container, other);
}
public  ASFCredentials( System.IntPtr _handle ) : base( _handle )
{
_VCL_InitMembers( null, null );
}
}
}
