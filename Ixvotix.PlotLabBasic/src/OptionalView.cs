/*
 * Keeps a view's Visible flag either in a managed pending store or on a native object reached
 * through a handle, and moves it between the two. While no handle exists, writes go to the store
 * and reads come from it; once the store is gone, both go through the native getter and setter.
 * VCL_PopulateStorage snapshots the native value into a new store, and VCL_PopulateFromStorage
 * replays it onto the handle and drops the store. Each of these, and VCL_DestroyIntStorage, calls
 * the base class after its own work.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.PlotLab
{
	//<OptionalView>:::<CustomSizeDisplayView><TSLOptionalView>

    [ToolboxItem(false)]
	[Description("Base abstract class for optional display view.")]
	public class OptionalView : CustomSizeDisplayView
	{
		/// <summary>
		/// Pending values held while no native object takes them; Visible counts as unset until Set
		/// is called on it, so every reader checks IsAssigned first.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Visible;
		}

		/// <summary>
		/// Null sends reads and writes straight to the handle; non-null diverts them here, even
		/// when a handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
		
        static OptionalView()
        {
            // Maps the name string to this type's full name, run once when the type is first used.
            global::Vcl.TGlobalMap.RegisterVclName( "TSLOptionalView", "Ixvotix.PlotLab.OptionalView" );
        }
        
        /// <summary>
        /// Has no body; calling it still makes the runtime run the static constructor, so the
        /// registration above is done by then.
        /// </summary>
        public new static void ____ForceInit____()
        {
        }
        
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// The store is new and unset here, so reading Visible falls through to the native
				// getter and snapshots the live value; with no handle there is nothing to
				// snapshot.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
      				__VCL_TMP_Storage__.Visible.Set( Visible) ;
				}
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( ( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				// The store is detached before Visible is assigned so the setter finds it null and
				// writes to the native object rather than back into the store.
				__T_VCL_TMP_STORAGE__ tempStorage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
      
				// Only values that were set are replayed; an unset one leaves the native value
				// unchanged.
				if( tempStorage.Visible.IsAssigned() )
      				Visible = tempStorage.Visible.Get();
			}

			base.VCL_PopulateFromStorage();
		}

		[Description("Specifies whether or not the view is visible.")]
		[Browsable(true)]
		[DefaultValue(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design",  typeof( System.Drawing.Design.UITypeEditor ))]
		public virtual bool Visible
		{
			get { return __VCL_Getter_Visible(  true ); }
			set
			{
				// With no handle and no store there is nowhere to keep the value, so a store is
				// made on demand.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Visible.Set(  value );

				else
					Ixvotix.PlotLab.LocalImports.OptionalView.SLDataDisplay_o_TSLOptionalView_o_SetProperty_o_Visible( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Looks in three places in order: an assigned pending value, then the native object, then
		/// the caller's default (true when reached from Visible).
		/// </summary>
		protected bool __VCL_Getter_Visible( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Visible.IsAssigned() ) )
      			return __VCL_TMP_Storage__.Visible.Get();

			if( ( Get_Own_Handle() != IntPtr.Zero ) )
				return Ixvotix.PlotLab.LocalImports.OptionalView.SLDataDisplay_o_TSLOptionalView_o_GetProperty_o_Visible( Get_Own_Handle() );

			return  _default_value_;
		}
		
		#region VCL Shadow

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		#endregion VCL Shadow


		/// <summary>
		/// If the container holds pending values, this view gets its own store, so its writes stay
		/// pending too. Values from other go through the Visible setter and so follow the same
		/// store-or-handle rules as any write.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, OptionalView other )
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

				else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					Visible = other.Visible;
			}
		}

		//---------------------------------------------------------------------------
		public OptionalView() : base()
		{
			// The store is made first, so Visible set on a view built with no arguments is kept in
			// the store.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		//---------------------------------------------------------------------------
		public OptionalView( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		//---------------------------------------------------------------------------
		public OptionalView( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		//---------------------------------------------------------------------------
		public OptionalView( IVclContainer container, string property_name, OptionalView other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		//---------------------------------------------------------------------------
		public OptionalView( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		//---------------------------------------------------------------------------
		public OptionalView( IVclContainer container, IntPtr handle, OptionalView other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		//---------------------------------------------------------------------------
		public OptionalView( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
