/*
 * Exposes a native zoom object's mouse-wheel-enabled flag as a designer-visible boolean property.
 * While the instance has no native handle, writes go into a private temporary storage object, and
 * reads check it first. Once a handle exists and storage is gone, reads and writes call the native
 * imports directly. VCL_PopulateStorage copies the current value into storage,
 * VCL_PopulateFromStorage pushes stored values back to the native object and drops the storage,
 * and VCL_DestroyIntStorage discards storage without applying it. Every constructor goes through
 * _VCL_InitMembers, which can copy the flag from another instance.
 */
using System;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.PlotLab
{
	[ToolboxItem( false )]
	[Description("Basic display zoom properties class.")]
    public class BasicDisplayZoom : Vcl.VclProperty
	{
        #region Template
        /// <summary>
        /// While non-null, this absorbs every write to MouseWheelEnabled, and its assigned value
        /// wins on reads; when null, access goes to the native object.
        /// </summary>
        private BasicDisplayZoom.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        /// <summary>
        /// Runs once per type load and registers the mapping between the native class name and this
        /// type's full name in the global map.
        /// </summary>
        static BasicDisplayZoom()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLBasicDisplayZoom", "Ixvotix.PlotLab.BasicDisplayZoom" );
        }

        /// <summary>
        /// The body is empty; calling it triggers the static constructor, so the name registration
        /// happens before it returns.
        /// </summary>
        static public void ____ForceInit____()
        {
        }

        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Storage is created only when none exists, so a repeated call keeps values already
        /// stored; without a handle the slot stays unassigned rather than holding the default.
        /// </summary>
        public override void VCL_PopulateStorage( System.Boolean InvalidateHandle )
        {
          if( __VCL_TMP_Storage__ == null )
          {
            var s = new BasicDisplayZoom.__T_VCL_TMP_STORAGE__();
            if( Get_Own_Handle() != IntPtr.Zero )
              {
                s.MouseWheelEnabled.Set( this.MouseWheelEnabled );
              }
            __VCL_TMP_Storage__ = s;
          }
          base.VCL_PopulateStorage( InvalidateHandle );
            
        }
        
        public override void VCL_PopulateFromStorage()
        {
            var Handle = Get_Own_Handle();
            if( Handle != IntPtr.Zero )
            {
              var stg = __VCL_TMP_Storage__;
              if( stg != null )
              {
                // The field must be cleared before applying, because the setter writes into any
                // existing storage and returns; with it null, the assignment below reaches the
                // native object.
                __VCL_TMP_Storage__ = null;
                  
                {
                var _tmp_ = stg;

                  // Unassigned slots are skipped, so the native object keeps its own value for
                  // them.
                  if( _tmp_.MouseWheelEnabled.IsAssigned() )
                    this.MouseWheelEnabled = _tmp_.MouseWheelEnabled.Get();

                }
              }
            }
			
            base.VCL_PopulateFromStorage();
        }
        #endregion


		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[DefaultValue(true)]
		[Description("Enables the zooming with the mouse wheel.")]
		public virtual bool MouseWheelEnabled
		{
			get
			{
				// The true passed here is the value returned when neither storage nor a handle can
				// supply one.
				return __VCL_Getter_MouseWheelEnabled( true );
			}

			set
			{
                // Three cases: no handle and no storage creates storage so the value is kept; any
                // existing storage takes the value; only a handle with no storage writes natively.
                var _Stg = __VCL_TMP_Storage__;
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( _Stg == null ) )
                {
                  _Stg = new BasicDisplayZoom.__T_VCL_TMP_STORAGE__();
                  __VCL_TMP_Storage__ = _Stg;
                }
                if( _Stg != null )
                {
                  _Stg.MouseWheelEnabled.Set( value );
                  return;
                }
                Ixvotix.PlotLab.LocalImports.BasicDisplayZoom.SLBasicDataDisplay_o_TSLBasicDisplayZoom_o_SetProperty_o_MouseWheelEnabled( this.Get_Own_Handle(), value );
			}
		}
		
		/// <summary>
		/// Order of lookup is assigned stored value, then native value, then the default; with no
		/// handle and nothing stored, the getter returns true.
		/// </summary>
		protected bool __VCL_Getter_MouseWheelEnabled( bool _default_value_ )
		{
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.MouseWheelEnabled.IsAssigned() )
            {
              return __VCL_TMP_Storage__.MouseWheelEnabled.Get();
            }
            if( Get_Own_Handle() != IntPtr.Zero )
            {
			  return Ixvotix.PlotLab.LocalImports.BasicDisplayZoom.SLBasicDataDisplay_o_TSLBasicDisplayZoom_o_GetProperty_o_MouseWheelEnabled( this.Get_Own_Handle() );
			}
            return _default_value_;
		}

		/// <summary>
		/// Pending stored values are dropped without being applied.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
            __VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

        private void _VCL_InitMembers( IVclContainer container, BasicDisplayZoom other )
        {
            // A storage-holding container gives this instance fresh, empty storage, replacing any
            // that exists.
            if( container != null && ( container.Get_Has_Storage() ) ) {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }
            if( other != null )
            {
                // If the source has storage, only its assigned slot is copied; otherwise its live
                // value is read. Either way, the setter routes the copy into this instance's
                // storage or native object.
                if( ( other.__VCL_TMP_Storage__ != null ) )
                {
                    if( other.__VCL_TMP_Storage__.MouseWheelEnabled.IsAssigned() )
                      this.MouseWheelEnabled = other.__VCL_TMP_Storage__.MouseWheelEnabled.Get();
                }
                else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
                {

                         this.MouseWheelEnabled = other.MouseWheelEnabled;

                }
            }
        }

        public BasicDisplayZoom()
        {
            // Storage is created first, so writes before a handle exists stay local.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }

        public BasicDisplayZoom( IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public BasicDisplayZoom( IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public BasicDisplayZoom( IVclContainer container, string property_name, BasicDisplayZoom other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public BasicDisplayZoom( IVclContainer container, IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public BasicDisplayZoom( IVclContainer container, IntPtr handle, BasicDisplayZoom other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        /// <summary>
        /// Storage stays null here; the setter writes natively when a handle is reported, otherwise
        /// it creates storage on first write.
        /// </summary>
        public BasicDisplayZoom( IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }
  
    /// <summary>
    /// Holds one slot per property; IsAssigned tells a never-set slot from one holding a value.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        

        public VclTmpStorage<System.Boolean> MouseWheelEnabled;
    }
	}
}
