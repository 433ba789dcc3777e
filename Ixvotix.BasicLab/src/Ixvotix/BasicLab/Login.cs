/*
 * Exposes a Login settings property whose UserName and Password live either in a temporary managed
 * storage object or in the native instance reached through P/Invoke. While no native handle
 * exists, setters create the storage and keep values there. Getters prefer an assigned stored
 * value, then the native value, then an empty string. VCL_PopulateStorage snapshots native values
 * into new storage, and VCL_PopulateFromStorage pushes assigned stored values back to the native
 * instance and then discards the storage. Constructors may start buffering because their container
 * does, and may copy values from another Login.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using System.ComponentModel;

namespace Ixvotix.BasicLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native entry points for the two properties: getters return a native pointer that is then
		/// converted to a managed string, and setters receive the value marshalled as a wide
		/// string.
		/// </summary>
		class Login
		{
			
		
            [DllImport("VSIxvotix_BasicLab260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true )]
            public extern static IntPtr LPComponent_o_TLPLogin_o_GetProperty_o_UserName(IntPtr _Instance);
		
            [DllImport("VSIxvotix_BasicLab260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true )]
            public extern static void LPComponent_o_TLPLogin_o_SetProperty_o_UserName(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)]String _Value);
		
            [DllImport("VSIxvotix_BasicLab260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true )]
            public extern static IntPtr LPComponent_o_TLPLogin_o_GetProperty_o_Password(IntPtr _Instance);
		
            [DllImport("VSIxvotix_BasicLab260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true )]
            public extern static void LPComponent_o_TLPLogin_o_SetProperty_o_Password(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)]String _Value);
		
		}
	}
	
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Login settings property." )]
	public class Login : Vcl.VclProperty
	{
		/// <summary>
		/// Each field tracks whether a value was assigned, so only values that were actually set
		/// are written back or copied.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
        {
			public Vcl.VclTmpStorage<String> UserName;
			public Vcl.VclTmpStorage<String> Password;
        }
	
		/// <summary>
		/// Non-null means values are buffered here; null means reads and writes go straight to the
		/// native instance when a handle exists.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		
		static Login()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPLogin", "Ixvotix.BasicLab.Login" ); 

		}
		
        public static new void ____ForceInit____()
        {
        }

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Storage is created only once; if it already exists, its values are kept and the
			// native values are not read again.
			if( __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// Without a handle there is nothing native to copy, so the new storage stays
				// unassigned.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// The getter reads the native value here because the fields of the new storage
					// are not yet assigned.
					__VCL_TMP_Storage__.UserName.Set( UserName );
					__VCL_TMP_Storage__.Password.Set( Password );
				}
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if(( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				// Storage is cleared before assigning, so the property setters below find a handle
				// and no storage and write to the native instance instead of back into storage.
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__; 
				__VCL_TMP_Storage__ = null;
				if( storage.UserName.IsAssigned() )
					UserName = storage.UserName.Get();
				if( storage.Password.IsAssigned() )
					Password = storage.Password.Get();
			}

			base.VCL_PopulateFromStorage();
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Description( "Specifies the Login user name." )]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual String UserName
		{
			get
			{
				// Returns an empty string when nothing is stored and no handle exists.
				return __VCL_Getter_UserName( "" );
			}
			set
			{
				// With no handle yet, storage is created on the first write, so the value is kept
				// until a native instance exists.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// If both storage and a handle exist, the value still goes to storage and reaches
				// the native side only when VCL_PopulateFromStorage runs.
				if( __VCL_TMP_Storage__ != null )
						__VCL_TMP_Storage__.UserName.Set( value );
				else
					LocalImports.Login.LPComponent_o_TLPLogin_o_SetProperty_o_UserName( Get_Own_Handle(), value );
			}
		}
		
		
		/// <summary>
		/// Checks, in order, an assigned stored value, the native instance, then the caller's
		/// default; a storage field that was never assigned falls through to the native value.
		/// </summary>
		protected String __VCL_Getter_UserName( String _default_value_ )
		{
			if(( __VCL_TMP_Storage__  != null ) && __VCL_TMP_Storage__.UserName.IsAssigned()  )
				return __VCL_TMP_Storage__.UserName.Get();
			else if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.Login.LPComponent_o_TLPLogin_o_GetProperty_o_UserName( Get_Own_Handle() ));
			else
				return _default_value_;
		}
		
		[System.ComponentModel.Description( "Specifies the Login password." )]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		public virtual String Password
		{
			get
			{
				return __VCL_Getter_Password( "" );
			}
			set
			{
				// Follows the same storage-first rule as the UserName setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
						__VCL_TMP_Storage__.Password.Set( value );
				else
					LocalImports.Login.LPComponent_o_TLPLogin_o_SetProperty_o_Password( Get_Own_Handle(), value );
			}
		}
		
		
		/// <summary>
		/// Uses the same lookup order as __VCL_Getter_UserName.
		/// </summary>
		protected String __VCL_Getter_Password( String _default_value_ )
		{
			if(( __VCL_TMP_Storage__  != null ) && __VCL_TMP_Storage__.Password.IsAssigned()  )
				return __VCL_TMP_Storage__.Password.Get();
			else if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.Login.LPComponent_o_TLPLogin_o_GetProperty_o_Password( Get_Own_Handle() ));
			else
				return _default_value_;
		}
		
		/// <summary>
		/// Drops buffered values without writing them to the native instance, so anything
		/// VCL_PopulateFromStorage has not yet pushed is lost.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.BasicLab.Login other )
		{
			// Buffering is inherited: a container that has storage makes this property buffer too.
			if( container != null )
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				// Copies only the fields the other object assigned, so unset fields keep their own
				// defaults.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.UserName.IsAssigned() )
						UserName = other.__VCL_TMP_Storage__.UserName.Get();
					if( other.__VCL_TMP_Storage__.Password.IsAssigned() )
						Password = other.__VCL_TMP_Storage__.Password.Get();
				}
				else if(( other.Get_Has_Storage() ) || (other.Get_Own_Handle() != IntPtr.Zero ))
				{
					UserName = other.UserName;
					Password = other.Password;
				}
			}
		}
		
		public Login() : base()
		{
			// The parameterless constructor always starts buffered, since there is no container or
			// handle to write to.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public Login( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public Login( IVclContainer container, String property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public Login( IVclContainer container, String property_name, Login other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public Login( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public Login( IVclContainer container, IntPtr handle, Login other ) : base( container, handle,  other )
		{
			_VCL_InitMembers( container, other );
		}

		public Login( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
