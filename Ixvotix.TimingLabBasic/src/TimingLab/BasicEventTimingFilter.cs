/*
 * Adds a Notify event, a Blocking flag and a Fire call to BasicTimingFilter, each reached through
 * the native instance handle from Get_Own_Handle. While that handle is zero, Blocking is held in a
 * private temporary storage object. VCL_PopulateFromStorage later copies it to the native side and
 * passes the Notify handlers again with the real handle. The Notify dispatcher is created in
 * _VCL_InitializeDefaults, which derived classes reach through their own initializer.
 * VCL_Int_ReleaseDelegates tears it down on release or explicit disposal.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.TimingLab
{
// <summary>
/// Basic abstract class for some timing filters.
/// </summary>
[ToolboxItem(false)]
[Description("Basic abstract class for some timing filters.")]
  public class BasicEventTimingFilter : BasicTimingFilter
  {
        /// <summary>
        /// Pairs the managed Notify handler chain (Value) with the dispatcher (Dispatch) that
        /// passes it to the native side; Dispatch is set by _VCL_InitializeDefaults and nulled by
        /// VCL_Int_ReleaseDelegates.
        /// </summary>
        VclEventStorage<EventHandler, LocalImports.BasicEventTimingFilter.__t_VCL_OnNotify > __m_VCL_OnNotify;

        /// <summary>
        /// Holds property values pending while no native handle exists; each VclTmpStorage slot
        /// knows whether it was assigned, so an unset Blocking falls back to the default or the
        /// native value.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
          public VclTmpStorage<bool> Blocking;

        }
        /// <summary>
        /// Null means Blocking goes straight to the native instance; non-null means the setter
        /// writes here instead.
        /// </summary>
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        static BasicEventTimingFilter()
        {
            // Maps the native type name to this managed type name in TGlobalMap, once, before the
            // type is first used.
            TGlobalMap.RegisterVclName( "TTLBasicEventTimingFilter", "Ixvotix.TimingLab.BasicEventTimingFilter" );
        }

        /// <summary>
        /// Calling this empty static method makes the runtime run the static constructor first, if
        /// it has not run yet.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

        /// <summary>
        /// Switches to stored mode. If a handle exists, the current Blocking is read before the
        /// field is set, while storage is still null, so the getter asks the native side. An
        /// existing storage object is kept unchanged.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ aTempStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					aTempStorage.Blocking.Set( Blocking );
				}

				__VCL_TMP_Storage__ = aTempStorage;
			}

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
			IntPtr handle = Get_Own_Handle();
			if( handle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ aTempStorage = __VCL_TMP_Storage__;
					// The field is cleared before the stored value is assigned, so the Blocking
					// setter sends it to the native instance instead of writing it back into
					// storage.
					__VCL_TMP_Storage__ = null;
					if( aTempStorage.Blocking.IsAssigned() )
					{
						Blocking = aTempStorage.Blocking.Get();
					}
				}

				// Handlers added while the handle was zero reach the dispatcher again here, now
				// with the valid handle.
				__m_VCL_OnNotify.Dispatch.CheckReff( handle, __m_VCL_OnNotify.Value );
			}

            base.VCL_PopulateFromStorage();
        }

        /// <summary>
        /// Occurs when the Fire method is called.
        /// </summary>
        [Description("Occurs when the Fire method is called.")]
        public event EventHandler Notify
        {
            add
            {
                // The dispatcher always gets the whole combined chain, not just the new handler,
                // and a zero handle when none exists yet.
                __m_VCL_OnNotify.Value += value;
                __m_VCL_OnNotify.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnNotify.Value );
            }

            remove
            {
                // Removing the last handler leaves Value null, and that null chain is what the
                // dispatcher receives.
                __m_VCL_OnNotify.Value -= value;
                __m_VCL_OnNotify.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnNotify.Value );
            }
        }

    /// <summary>
    /// Specifies whether the the Fire event will wait until the notification is processed before returning.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Description("Specifies whether the the Fire event will wait until the notification is processed before returning.")]
    [DefaultValue(false)]
	[Editor("Ixvotix.Design.TimingLabBasic.LocalPropertyEditor, Ixvotix.TimingLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
    [Browsable(true)]
	public virtual bool Blocking
	{
		get { return __VCL_Getter_Blocking( /* DEFVAL */ false ); }
		// Example: setting true before a handle exists creates storage, stores true and returns;
		// VCL_PopulateFromStorage applies it later.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero  ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Blocking.Set( value );
				return;
			}

			LocalImports.BasicEventTimingFilter.TLBasicTimingFilter_o_TTLBasicEventTimingFilter_o_SetProperty_o_Blocking( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Order: an assigned stored value, then the supplied default if there is no handle, then the
	/// native getter.
	/// </summary>
	protected bool __VCL_Getter_Blocking( bool _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Blocking.IsAssigned() ) )
		{
			return __VCL_TMP_Storage__.Blocking.Get();
		}

		if( Get_Own_Handle() == IntPtr.Zero )
			return _default_value_;

		return LocalImports.BasicEventTimingFilter.TLBasicTimingFilter_o_TTLBasicEventTimingFilter_o_GetProperty_o_Blocking( Get_Own_Handle() );
	}
public void Fire()
	{
	 LocalImports.BasicEventTimingFilter.TLBasicTimingFilter_o_TTLBasicEventTimingFilter_o_Method_o_Fire( Get_Own_Handle() );
	}

        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        public BasicEventTimingFilter() :
            base( null, null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }

        public BasicEventTimingFilter( IComponent root ) :
            base( null, root, false )
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( ( root != null ), false );
            --m_InUpdate;
        }

        public BasicEventTimingFilter( IContainer container ) :
            base( container, null, false )
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( ( container != null ), false );
            --m_InUpdate;
        }

        public BasicEventTimingFilter( bool FormInitSection ) :
            base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        public BasicEventTimingFilter( IComponent root, bool FormInitSection ) :
            base( null, root, false )
        {
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults( ( root != null ), false );
            --m_InLayerUpdate;
        }

        protected BasicEventTimingFilter( IContainer container, IComponent root, bool from_default ) :
            base( container, root, from_default )
        {
        }  

        /// <summary>
        /// Hides the base initializer: it runs the base one with Opened true, then creates a Notify
        /// dispatcher owned by this instance.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            base._VCL_InitializeDefaults( FormInitSection, true );

            __m_VCL_OnNotify.Dispatch = new LocalImports.BasicEventTimingFilter.__t_VCL_OnNotify( this );
        }

        /// <summary>
        /// Detaches from the native handle, disposes and nulls the dispatcher; the null check makes
        /// a repeated call do nothing.
        /// </summary>
        void VCL_Int_ReleaseDelegates()
        {
            IntPtr aVCLHandle = Get_Own_Handle();

            if( __m_VCL_OnNotify.Dispatch != null )
            {
                __m_VCL_OnNotify.Dispatch.ClearReff( aVCLHandle );
                __m_VCL_OnNotify.Dispatch.Dispose();
                __m_VCL_OnNotify.Dispatch = null;
            }
        }

        protected override void VCL_ReleaseDelegates()
        {
            VCL_Int_ReleaseDelegates();
            base.VCL_ReleaseDelegates();
        }

        ~BasicEventTimingFilter()
        {
            Dispose( false );
        }

        /// <summary>
        /// Delegates are released only when disposing is true, so the finalizer's Dispose(false)
        /// skips them.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            if ( disposing)
                VCL_Int_ReleaseDelegates();

            base.__INT_Disposed( disposing );
        }
    }
}
