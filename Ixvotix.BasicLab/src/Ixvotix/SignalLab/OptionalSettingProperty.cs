/*
 * Keeps the UseCurrent flag of an optional setting for a native object, with true as the value
 * reported when nothing is known. Writes made while there is no native handle go into managed
 * temporary storage. Once a handle exists, VCL_PopulateFromStorage clears that storage and sends
 * any assigned value to the native setter. VCL_PopulateStorage does the reverse, capturing the
 * native flag before storage replaces it. _VCL_InitMembers ties buffering to the container and
 * copies the flag from another instance.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
	[ToolboxItem( false ), Description( "Base abstract class for optional persistent type properties." )]
	public class OptionalSettingProperty : Vcl.VclProperty
	{
		public new static void ____ForceInit____()
		{
		}

		static OptionalSettingProperty()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPOptionalSettingProperty", "Ixvotix.SignalLab.OptionalSettingProperty" );
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> UseCurrent;
		};

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// If storage already exists, its contents are kept. New storage copies the native flag
		/// only when a handle is present.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var tmp_storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
					tmp_storage.UseCurrent.Set( UseCurrent );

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
				// Clearing the field first means the UseCurrent assignment below reaches the
				// native setter instead of re-entering storage.
				__VCL_TMP_Storage__ = null; // To avoid circular caling!
				// An unassigned buffered flag is skipped, so the native object keeps its own
				// value.
				if( tmp_storage.UseCurrent.IsAssigned() )
					UseCurrent = tmp_storage.UseCurrent.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[DefaultValue( true ), Browsable( true ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ), Description( "Specifies if the current settings will be used." )]
		public virtual bool UseCurrent
		{
			get
			{
				return __VCL_Getter_UseCurrent( true );
			}

			set
			{
				// Example: with no handle, setting false creates storage and stores false, and the
				// getter then returns false instead of the default true. With a handle and no
				// storage, the value goes to the native setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.UseCurrent.Set( value );
					return;
				}

				LocalImports.OptionalSettingProperty.LPComponent_o_TLPOptionalSettingProperty_o_SetProperty_o_UseCurrent( Get_Own_Handle(), value );
			}
		}

		protected bool __VCL_Getter_UseCurrent( bool _default_value_ )
		{
			// Storage, when present, is returned even if nothing was assigned to it. The default
			// is used only when there is neither storage nor a handle.
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.UseCurrent.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.OptionalSettingProperty.LPComponent_o_TLPOptionalSettingProperty_o_GetProperty_o_UseCurrent( Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>
		/// Buffered values are dropped without being written to the native object.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// If the container holds storage, this instance also starts with storage. A buffered flag
		/// from other is copied only if it was assigned. Otherwise, when other has a handle, its
		/// flag is read through the UseCurrent getter.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, OptionalSettingProperty other )
		{
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.UseCurrent.IsAssigned() )
						UseCurrent = other.__VCL_TMP_Storage__.UseCurrent.Get();
				}
				else
					if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) ) 
						UseCurrent = other.UseCurrent;
			}
		}

		/// <summary>
		/// Creating storage up front makes every early write buffered and makes the getter read
		/// storage rather than the default.
		/// </summary>
		public OptionalSettingProperty()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null /* container */, null /* other */ );
		}

		public OptionalSettingProperty( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null /* other */ );
		}

		public OptionalSettingProperty( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null /* other */ );
		}

		public OptionalSettingProperty( Vcl.IVclContainer container, string property_name, OptionalSettingProperty other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public OptionalSettingProperty( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null /* other */ );
		}

		public OptionalSettingProperty( Vcl.IVclContainer container, IntPtr handle, OptionalSettingProperty other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public OptionalSettingProperty( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null /* container */, null /* other */ );
		}
	}
}

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Native get and set entry points for UseCurrent, each taking the object's handle.
	/// </summary>
	internal class OptionalSettingProperty
	{
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPComponent_o_TLPOptionalSettingProperty_o_GetProperty_o_UseCurrent", SetLastError = true )]
		public static extern bool LPComponent_o_TLPOptionalSettingProperty_o_GetProperty_o_UseCurrent( IntPtr _Instance );

		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPComponent_o_TLPOptionalSettingProperty_o_SetProperty_o_UseCurrent", SetLastError = true )]
		public static extern void LPComponent_o_TLPOptionalSettingProperty_o_SetProperty_o_UseCurrent( IntPtr _Instance, bool _Value );
	}
}
