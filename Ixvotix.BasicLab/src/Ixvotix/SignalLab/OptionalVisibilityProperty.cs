/*
 * Keeps the Visible flag of an optional visibility property for a native object, with true as the
 * fallback value. Until a native handle exists, writes land in managed temporary storage.
 * Afterwards they go to the native setter. VCL_PopulateStorage and VCL_PopulateFromStorage move
 * the flag between storage and the native object in each direction. _VCL_InitMembers decides
 * whether to buffer, based on the container, and copies from another instance.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.SignalLab
{
	[ToolboxItem( false ), Description( "Base abstract class for optional visibility persistent type properties." )]
	public class OptionalVisibilityProperty : Vcl.VclProperty
	{
		public new static void ____ForceInit____()
		{
		}

		static OptionalVisibilityProperty()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPOptionalVisibilityProperty", "Ixvotix.SignalLab.OptionalVisibilityProperty" );
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Visible;
		};

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Only newly created storage takes a snapshot, and it captures the native flag only when a
		/// handle exists.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var tmp_storage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
					tmp_storage.Visible.Set( Visible );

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
				// The assignment below runs with storage already null, so it is sent to the native
				// object.
				__VCL_TMP_Storage__ = null; // To avoid circular caling!
				// A flag that was never assigned is not pushed, so the native object keeps its own
				// value.
				if( tmp_storage.Visible.IsAssigned() )
					Visible = tmp_storage.Visible.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[Description( "Specifies if the property is visible." ), Browsable( true ), DefaultValue( true /*default_value=true*/ ), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		public virtual bool Visible
		{
			get
			{
				return __VCL_Getter_Visible( true );
			}

			set
			{
				// Example: with no handle, setting false creates storage and holds false there.
				// After a handle appears, VCL_PopulateFromStorage passes false to the native
				// setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Visible.Set( value );
					return;
				}

				LocalImports.OptionalVisibilityProperty.LPComponent_o_TLPOptionalVisibilityProperty_o_SetProperty_o_Visible( Get_Own_Handle(), value );
			}
		}

		protected bool __VCL_Getter_Visible( bool _default_value_ )
		{
			// Storage is read first, then the native object. True comes back only when neither
			// exists.
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Visible.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.OptionalVisibilityProperty.LPComponent_o_TLPOptionalVisibilityProperty_o_GetProperty_o_Visible( Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>
		/// Drops the buffered values before the base call, without sending them to the native
		/// object.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Buffering follows the container's storage. From other, an assigned buffered flag is
		/// copied; otherwise, if other has a handle, its Visible getter is read.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, OptionalVisibilityProperty other )
		{
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
						Visible = other.__VCL_TMP_Storage__.Visible.Get();
				}
				else
					if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) ) 
						Visible = other.Visible;
			}
		}

		/// <summary>
		/// Storage exists from construction, so reads come from storage rather than the default.
		/// </summary>
		public OptionalVisibilityProperty()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null /* container */, null /* other */ );
		}

		public OptionalVisibilityProperty( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null /* other */ );
		}

		public OptionalVisibilityProperty( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null /* other */ );
		}

		public OptionalVisibilityProperty( Vcl.IVclContainer container, string property_name, OptionalVisibilityProperty other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public OptionalVisibilityProperty( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null /* other */ );
		}

		public OptionalVisibilityProperty( Vcl.IVclContainer container, IntPtr handle, OptionalVisibilityProperty other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public OptionalVisibilityProperty( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null /* container */, null /* other */ );
		}
	}
}
