/*
 * Holds a login's user name and password for a native object. The values stay in managed temporary
 * storage until a native handle exists, and live in the native object after that. Each setter
 * writes to storage when storage exists, creating it if there is no handle yet, and otherwise
 * calls the native setter. Each getter reads storage first, then the native object, then a
 * default. VCL_PopulateStorage copies native values into storage, and VCL_PopulateFromStorage
 * drops the storage and pushes its assigned values to the native object once a handle is present.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
	[ToolboxItem( false ), Description( "Login settings property." )]
	public class Login : Vcl.VclProperty
	{
		public new static void ____ForceInit____()
		{
		}

		static Login()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPLogin", "Ixvotix.SignalLab.Login" );
		}

		/// <summary>
		/// Per-property buffer. A field is pushed to the native object only if IsAssigned reports
		/// that it was set.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<string> UserName;
			public Vcl.VclTmpStorage<string> Password;
		};

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Existing storage is kept unchanged. New storage takes the current native values only
		/// when a handle exists; otherwise it starts with nothing assigned. The base call follows
		/// in both cases.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var tmp_storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					tmp_storage.UserName.Set( UserName );
					tmp_storage.Password.Set( Password );
				}

				__VCL_TMP_Storage__ = tmp_storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( ( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				var tmp_storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null; // To avoid circular caling!
				// Storage is already null at this point, so the setters below take the native path
				// instead of writing back into storage, which is where they would write while
				// storage existed.
				if( tmp_storage.UserName.IsAssigned() )
					UserName = tmp_storage.UserName.Get();
				if( tmp_storage.Password.IsAssigned() )
					Password = tmp_storage.Password.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[DefaultValue( "" ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Browsable( true ), Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ), Description( "Specifies the Login user name." )]
		public virtual string UserName
		{
			get
			{
				return __VCL_Getter_UserName( "" );
			}

			set
			{
				// Example: setting UserName to "a" with no handle creates storage and holds "a"
				// there, and the getter then returns "a". Once a handle exists and
				// VCL_PopulateFromStorage runs, "a" is sent to the native setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.UserName.Set( value );
					return;
				}

				LocalImports.Login.LPComponent_o_TLPLogin_o_SetProperty_o_UserName( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order is storage, then the native object, then the given default. The default is
		/// returned only when there is neither storage nor a handle.
		/// </summary>
		protected string __VCL_Getter_UserName( string _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.UserName.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.Login.LPComponent_o_TLPLogin_o_GetProperty_o_UserName( Get_Own_Handle() ) );
			return _default_value_;
		}

		[DefaultValue( "" ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Browsable( true ), Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ), Description( "Specifies the Login password." )]
		public virtual string Password
		{
			get
			{
				return __VCL_Getter_Password( "" );
			}

			set
			{
				// Same rule as UserName: with no handle the first write creates storage, and later
				// writes go to storage until it is cleared.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Password.Set( value );
					return;
				}

				LocalImports.Login.LPComponent_o_TLPLogin_o_SetProperty_o_Password( Get_Own_Handle(), value );
			}
		}

		protected string __VCL_Getter_Password( string _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Password.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.Login.LPComponent_o_TLPLogin_o_GetProperty_o_Password( Get_Own_Handle() ) );
			return _default_value_;
		}

		/// <summary>
		/// Buffered values are discarded without being sent to the native object, and then the base
		/// is called.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// When the container is buffering, this property buffers too, so writes made during
		/// construction stay managed. From another Login it copies only the buffered fields that
		/// were assigned. If the other Login has no storage but has a handle, both values are read
		/// through its getters.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, Login other )
		{
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.UserName.IsAssigned() )
						UserName = other.__VCL_TMP_Storage__.UserName.Get();
					if( other.__VCL_TMP_Storage__.Password.IsAssigned() )
						Password = other.__VCL_TMP_Storage__.Password.Get();
				}
				else
					if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) ) 
					{
						UserName = other.UserName;
						Password = other.Password;
					}
			}
		}

		/// <summary>
		/// Storage exists from the start, so the getters read it rather than returning the default.
		/// </summary>
		public Login()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null /* container */, null /* other */ );
		}

		public Login( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null /* other */ );
		}

		public Login( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null /* other */ );
		}

		public Login( Vcl.IVclContainer container, string property_name, Login other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public Login( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null /* other */ );
		}

		public Login( Vcl.IVclContainer container, IntPtr handle, Login other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public Login( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null /* container */, null /* other */ );
		}
	}
}

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Native entry points, each called with the object's handle. The setters pass the string as a
	/// wide C string, and the getters return a pointer.
	/// </summary>
	internal class Login
	{
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPComponent_o_TLPLogin_o_GetProperty_o_UserName", SetLastError = true )]
		public static extern IntPtr LPComponent_o_TLPLogin_o_GetProperty_o_UserName( IntPtr _Instance );

		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPComponent_o_TLPLogin_o_SetProperty_o_UserName", SetLastError = true )]
		public static extern void LPComponent_o_TLPLogin_o_SetProperty_o_UserName( IntPtr _Instance, [MarshalAs( UnmanagedType.LPWStr )] string _Value );

		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPComponent_o_TLPLogin_o_GetProperty_o_Password", SetLastError = true )]
		public static extern IntPtr LPComponent_o_TLPLogin_o_GetProperty_o_Password( IntPtr _Instance );

		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPComponent_o_TLPLogin_o_SetProperty_o_Password", SetLastError = true )]
		public static extern void LPComponent_o_TLPLogin_o_SetProperty_o_Password( IntPtr _Instance, [MarshalAs( UnmanagedType.LPWStr )] string _Value );
	}
}
