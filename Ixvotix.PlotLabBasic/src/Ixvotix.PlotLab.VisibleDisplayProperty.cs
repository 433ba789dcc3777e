/*
 * Holds a Visible flag that lives in a temporary storage object while no native handle exists, and
 * in the native object once one does. The getter reads storage first, then the native object, then
 * the default true. The setter writes to storage if there is one and otherwise calls the native
 * setter. VCL_PopulateStorage snapshots the native value into new storage, and
 * VCL_PopulateFromStorage later pushes a stored value to the native object and drops the storage,
 * so the two are used as a pair around handle changes.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.PlotLab
{	
	[
    ToolboxItem( false ),
    Description("Basic abstract class for visual display properties.")
	]
    public class VisibleDisplayProperty : VclProperty
	{
		public override bool Get_Has_Storage()
		{
      return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Each field records whether it was assigned, so only values that were actually set get
		/// replayed to the native object.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{


			public VclTmpStorage<bool>	Visible;
		};
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
      if( __VCL_TMP_Storage__ == null )
      {
        var tmp = new __T_VCL_TMP_STORAGE__();
				// Without a handle there is nothing to read, and Visible stays unassigned in the
				// snapshot.
				if ( Get_Own_Handle() != IntPtr.Zero )
					tmp.Visible.Set( this.Visible );

        this.__VCL_TMP_Storage__ = tmp;
      }

      base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			var handle = Get_Own_Handle();
			if( ( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
				// Storage is cleared before Visible is assigned, so the setter goes to the native
				// object instead of writing back into storage.
				__VCL_TMP_Storage__ = null;

				if ( tmp.Visible.IsAssigned() )
					this.Visible = tmp.Visible.Get();
			}

			base.VCL_PopulateFromStorage();
		}

        [
        Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) ),
        Browsable( true ),
        DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ),
        Description("Specifies the visibility of the property."),
        DefaultValue(true)
        ]
        public virtual bool Visible
        {
            get { return (bool)__VCL_Getter_Visible( true ); }
            set
            {
			    // Example: setting false before a handle exists creates storage and stores false.
			    // The getter then returns false, and VCL_PopulateFromStorage later sends false to
			    // the native object.
			    if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
			    	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			    if( __VCL_TMP_Storage__ != null )
			    	__VCL_TMP_Storage__.Visible.Set( value );
			    else
					LocalImports.VisibleDisplayProperty.SLDataDisplay_o_TSLVisibleDisplayProperty_o_SetProperty_o_Visible( Get_Own_Handle(), value ); 
            }
        }

		protected Boolean __VCL_Getter_Visible( Boolean _default_value_ )
		{
			// An assigned stored value wins over the native one, even when a handle exists.
			if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Visible.IsAssigned()  )
				return __VCL_TMP_Storage__.Visible.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				 return LocalImports.VisibleDisplayProperty.SLDataDisplay_o_TSLVisibleDisplayProperty_o_GetProperty_o_Visible(Get_Own_Handle());

			return _default_value_;
		}
		public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
        private void _VCL_InitMembers( IVclContainer container, VisibleDisplayProperty other )
        {
            // A child of a container that has storage also gets storage, so it buffers its values
            // instead of calling the native object.
            if( container != null )
            {
                if( container.Get_Has_Storage() )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            if( other != null ) 
            {
               // Copying takes a stored value only if it was assigned; without storage on other,
               // the value is read through other.Visible when other has storage or a handle.
               if( other.__VCL_TMP_Storage__ != null )
               {
                   if ( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
                       this.Visible = other.__VCL_TMP_Storage__.Visible.Get();
               }
               else if( (other.Get_Has_Storage()) || (other.Get_Own_Handle() != IntPtr.Zero ) )
                   this.Visible = other.Visible;       
            }
        }

        public VisibleDisplayProperty()
        {
            // Created without a container or handle, the object starts with storage so Visible can
            // be kept locally.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            this._VCL_InitMembers( (IVclContainer)null, null );
        }
        public VisibleDisplayProperty( IVclContainer container )
            : base( container )
        {
            this._VCL_InitMembers( container, null );
        }
        public VisibleDisplayProperty( IVclContainer container, String property_name )
            : base( container, property_name )
        {
            this._VCL_InitMembers( container, null );
        }
        public VisibleDisplayProperty( IVclContainer container, String property_name, VisibleDisplayProperty other )
           : base( container, property_name, other)
        {
            this._VCL_InitMembers( container, other );
        }
        public VisibleDisplayProperty( IVclContainer container, IntPtr handle )
            : base( container, handle )
        {
            this._VCL_InitMembers( container, null );
        }
        public VisibleDisplayProperty( IVclContainer container, IntPtr handle, VisibleDisplayProperty other )
            : base( container, handle, other )
        {
            this._VCL_InitMembers( container, other );
        }
        public VisibleDisplayProperty( IntPtr handle )
            : base( handle )
        {
            this._VCL_InitMembers( (IVclContainer)null, null );
        }

		static VisibleDisplayProperty()
		{
            TGlobalMap.RegisterVclName("TSLVisibleDisplayProperty", "Ixvotix.PlotLab.VisibleDisplayProperty");
		}

		public static void ____ForceInit____()
		{
		}
	}
}
