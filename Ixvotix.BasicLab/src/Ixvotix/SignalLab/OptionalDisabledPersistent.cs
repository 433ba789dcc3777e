/*
 * Keeps an optional property's Enabled flag, which defaults to false, for a native object. Before
 * a native handle exists, the value lives in managed temporary storage; afterwards, reads and
 * writes go through the native getter and setter. VCL_PopulateStorage snapshots the native flag
 * into storage. VCL_PopulateFromStorage clears the storage and writes any assigned value back once
 * a handle is present. _VCL_InitMembers sets up storage from the container and copies from another
 * instance. Derived types can override Enabled and pass their own default to __VCL_Getter_Enabled.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
	[ToolboxItem( false ), Description( "Base class for optional properties." )]
	public class OptionalDisabledPersistent : Vcl.VclProperty
	{
		public new static void ____ForceInit____()
		{
		}

		static OptionalDisabledPersistent()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPOptionalDisabledPersistent", "Ixvotix.SignalLab.OptionalDisabledPersistent" );
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Enabled;
		};

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Existing storage is left as it is. Only the creation of new storage takes a snapshot.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var tmp_storage = new __T_VCL_TMP_STORAGE__();
				// With a handle, the current native flag is captured so that it survives. Without
				// a handle, storage starts unassigned.
				if( Get_Own_Handle() != IntPtr.Zero )
					tmp_storage.Enabled.Set( Enabled );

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
				// The Enabled setter below now sees null storage and a non-zero handle, so it
				// writes to the native object.
				if( tmp_storage.Enabled.IsAssigned() )
					Enabled = tmp_storage.Enabled.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// The virtual property is also used by VCL_PopulateStorage, VCL_PopulateFromStorage and
		/// _VCL_InitMembers, so an override takes part in those transfers too.
		/// </summary>
		[Description( "Enables/Disables the property." ), Browsable( true ), DefaultValue( false /*default_value=false*/ ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		public virtual bool Enabled
		{
			get
			{
				return __VCL_Getter_Enabled( false );
			}

			set
			{
				// Example: with a zero handle and no storage, setting true creates storage and
				// records true there. With a handle and no storage, true goes straight to the
				// native setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Enabled.Set( value );
					return;
				}

				LocalImports.OptionalDisabledPersistent.LPComponent_o_TLPOptionalDisabledPersistent_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Storage wins over the native flag. The default argument, false when called from this
		/// class's getter, is used only when there is neither storage nor a handle.
		/// </summary>
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Enabled.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.OptionalDisabledPersistent.LPComponent_o_TLPOptionalDisabledPersistent_o_GetProperty_o_Enabled( Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>
		/// Buffered values are dropped rather than sent to the native object before the base call.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// A container with storage makes this instance buffer too. From other, only an assigned
		/// buffered flag is copied. Otherwise, if other has a handle, its flag is read through the
		/// getter.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, OptionalDisabledPersistent other )
		{
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
						Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
				}
				else
					if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) ) 
						Enabled = other.Enabled;
			}
		}

		/// <summary>
		/// Storage is created first, so the getter reads storage instead of falling back to the
		/// default.
		/// </summary>
		public OptionalDisabledPersistent()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null /* container */, null /* other */ );
		}

		public OptionalDisabledPersistent( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null /* other */ );
		}

		public OptionalDisabledPersistent( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null /* other */ );
		}

		public OptionalDisabledPersistent( Vcl.IVclContainer container, string property_name, OptionalDisabledPersistent other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public OptionalDisabledPersistent( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null /* other */ );
		}

		public OptionalDisabledPersistent( Vcl.IVclContainer container, IntPtr handle, OptionalDisabledPersistent other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public OptionalDisabledPersistent( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null /* container */, null /* other */ );
		}
	}
}

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Native get and set entry points for the Enabled flag, each called with the object's handle.
	/// </summary>
	internal class OptionalDisabledPersistent
	{
		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPComponent_o_TLPOptionalDisabledPersistent_o_GetProperty_o_Enabled", SetLastError = true )]
		public static extern bool LPComponent_o_TLPOptionalDisabledPersistent_o_GetProperty_o_Enabled( IntPtr _Instance );

		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "LPComponent_o_TLPOptionalDisabledPersistent_o_SetProperty_o_Enabled", SetLastError = true )]
		public static extern void LPComponent_o_TLPOptionalDisabledPersistent_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value );
	}
}
