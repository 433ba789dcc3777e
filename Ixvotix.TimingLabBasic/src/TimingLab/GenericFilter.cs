/*
 * Exposes a native timing filter whose Started, Stopped and ProcessData events and SynchronizeType
 * property are reached through the library named by VSTimingLabBasicAna_PackageLib. Each event
 * pairs a managed handler chain with a nested dispatcher whose RegisterDelegate and ClearDelegate
 * call the native set and clear entry points for that event. While no native handle exists,
 * SynchronizeType lives in temporary storage. VCL_PopulateFromStorage then pushes it to the native
 * instance and re-passes every event's handlers once the handle is valid. _VCL_InitializeDefaults
 * opens the native type and builds the dispatchers, and GetEnumsData and SetEnumsData carry
 * SynchronizeType ahead of the base class's enum values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.TimingLab
{
// <summary>
/// User defined timing filter.
/// </summary>
[Designer("Ixvotix.Design.TimingLabBasic.LocalComponentDesigner, Ixvotix.TimingLabBasic.Design")]
[ToolboxBitmap(typeof( LPResFinder ), "Ixvotix.TimingLabBasic.GenericFilter.bmp")]
[ToolboxItem(true)]
[Description("User defined timing filter.")]
[TypeConverter(typeof( Vcl.VCLCopmonentConverter ))]
  public class GenericFilter : BasicTimingFilter
  {
		/// <summary>
		/// Library file from which every DllImport in this class is resolved.
		/// </summary>
		const string VSTimingLabBasicAna_PackageLib = "VSTimingLabBasicPkg260.bpl";

    /// <summary>
    /// Native getter and setter for SynchronizeType; each takes the instance handle first, and
    /// SetLastError lets Marshal.GetLastWin32Error read the error code afterwards.
    /// </summary>
    class LocalImports
    {


/// <summary>
/// Type of thread buffer synchronization.
/// </summary>
/// <returns>Type of thread buffer synchronization.
/// </returns>
[System.Runtime.InteropServices.DllImport(VSTimingLabBasicAna_PackageLib,  EntryPoint="TLGenericFilter_o_TTLGenericFilter_o_GetProperty_o_SynchronizeType", SetLastError = true)]
public static extern Ixvotix.BasicLab.SynchronizeType TLGenericFilter_o_TTLGenericFilter_o_GetProperty_o_SynchronizeType ( IntPtr _Instance);

/// <summary>
/// Type of thread buffer synchronization.
/// </summary>
/// <param name="_Value">Type of thread buffer synchronization.
/// </param>
[System.Runtime.InteropServices.DllImport(VSTimingLabBasicAna_PackageLib,  EntryPoint="TLGenericFilter_o_TTLGenericFilter_o_SetProperty_o_SynchronizeType", SetLastError = true)]
public static extern void TLGenericFilter_o_TTLGenericFilter_o_SetProperty_o_SynchronizeType ( IntPtr _Instance, Ixvotix.BasicLab.SynchronizeType _Value);

    }
        /// <summary>
        /// Overrides for the Started event: RegisterDelegate attaches a callback and instance
        /// pointer to the native OnStart, and ClearDelegate removes it.
        /// </summary>
        class __t_VCL_OnStart : _TNotifyEvent_EventHandler_
        {
          [System.Runtime.InteropServices.DllImport(VSTimingLabBasicAna_PackageLib,  EntryPoint="TLGenericFilter_o_TTLGenericFilter_o_SetProperty_o_OnStart", SetLastError = true)]
          private static extern IntPtr TLGenericFilter_o_TTLGenericFilter_o_SetProperty_o_OnStart( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

          [System.Runtime.InteropServices.DllImport(VSTimingLabBasicAna_PackageLib,  EntryPoint="TLGenericFilter_o_TTLGenericFilter_o_ClearProperty_o_OnStart", SetLastError = true)]
          private static extern void TLGenericFilter_o_TTLGenericFilter_o_ClearProperty_o_OnStart( IntPtr _Instance );

            public __t_VCL_OnStart( object aOwner ) :
             base( aOwner )
            {
            }

            protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
            {
                // The pointer returned by the native setter is not kept.
                TLGenericFilter_o_TTLGenericFilter_o_SetProperty_o_OnStart( aVCLHandle, aDelegate, aInstance );
            }

            protected override void ClearDelegate( IntPtr aVCLHandle )
            {
                TLGenericFilter_o_TTLGenericFilter_o_ClearProperty_o_OnStart( aVCLHandle );
            }
        }

        /// <summary>
        /// Same pattern as __t_VCL_OnStart, bound to the native OnStop entry points for Stopped.
        /// </summary>
        class __t_VCL_OnStop : _TNotifyEvent_EventHandler_
        {
          [System.Runtime.InteropServices.DllImport(VSTimingLabBasicAna_PackageLib,  EntryPoint="TLGenericFilter_o_TTLGenericFilter_o_SetProperty_o_OnStop", SetLastError = true)]
          private static extern IntPtr TLGenericFilter_o_TTLGenericFilter_o_SetProperty_o_OnStop( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

          [System.Runtime.InteropServices.DllImport(VSTimingLabBasicAna_PackageLib,  EntryPoint="TLGenericFilter_o_TTLGenericFilter_o_ClearProperty_o_OnStop", SetLastError = true)]
          private static extern void TLGenericFilter_o_TTLGenericFilter_o_ClearProperty_o_OnStop( IntPtr _Instance );

            public __t_VCL_OnStop( object aOwner ) :
             base( aOwner )
            {
            }

            protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
            {
                TLGenericFilter_o_TTLGenericFilter_o_SetProperty_o_OnStop( aVCLHandle, aDelegate, aInstance );
            }

            protected override void ClearDelegate( IntPtr aVCLHandle )
            {
                TLGenericFilter_o_TTLGenericFilter_o_ClearProperty_o_OnStop( aVCLHandle );
            }
        }

        /// <summary>
        /// Same pattern for ProcessData, built on _TTLProcessNotify_EventHandler_ because its
        /// handler type is ProcessNotify rather than EventHandler.
        /// </summary>
        class __t_VCL_OnProcessData : _TTLProcessNotify_EventHandler_
        {
          [System.Runtime.InteropServices.DllImport(VSTimingLabBasicAna_PackageLib,  EntryPoint="TLGenericFilter_o_TTLGenericFilter_o_SetProperty_o_OnProcessData", SetLastError = true)]
          private static extern IntPtr TLGenericFilter_o_TTLGenericFilter_o_SetProperty_o_OnProcessData( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

          [System.Runtime.InteropServices.DllImport(VSTimingLabBasicAna_PackageLib,  EntryPoint="TLGenericFilter_o_TTLGenericFilter_o_ClearProperty_o_OnProcessData", SetLastError = true)]
          private static extern void TLGenericFilter_o_TTLGenericFilter_o_ClearProperty_o_OnProcessData( IntPtr _Instance );

            public __t_VCL_OnProcessData( object aOwner ) :
             base( aOwner )
            {
            }

            protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
            {
                TLGenericFilter_o_TTLGenericFilter_o_SetProperty_o_OnProcessData( aVCLHandle, aDelegate, aInstance );
            }

            protected override void ClearDelegate( IntPtr aVCLHandle )
            {
                TLGenericFilter_o_TTLGenericFilter_o_ClearProperty_o_OnProcessData( aVCLHandle );
            }
        }
        /// <summary>
        /// One slot per event: Value holds the managed handler chain, and Dispatch holds the
        /// matching nested dispatcher, created in _VCL_InitializeDefaults and nulled in
        /// VCL_Int_ReleaseDelegates.
        /// </summary>
        VclEventStorage<EventHandler, __t_VCL_OnStart > __m_VCL_OnStart;
        VclEventStorage<EventHandler, __t_VCL_OnStop > __m_VCL_OnStop;
        VclEventStorage<ProcessNotify, __t_VCL_OnProcessData > __m_VCL_OnProcessData;

        /// <summary>
        /// Holds SynchronizeType while no native handle exists; an unassigned slot lets the getter
        /// fall back to the default or the native value.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
          public VclTmpStorage<Ixvotix.BasicLab.SynchronizeType> SynchronizeType;

        }
        /// <summary>
        /// Non-null means SynchronizeType writes are held here rather than sent to the native
        /// instance.
        /// </summary>
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        static GenericFilter()
        {
            // Maps the native type name to this managed type name in TGlobalMap, once, before the
            // type is first used.
            TGlobalMap.RegisterVclName( "TTLGenericFilter", "Ixvotix.TimingLab.GenericFilter" );
        }

        /// <summary>
        /// Calling this empty static method makes the runtime run the static constructor first, if
        /// it has not run yet.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

		/// <summary>
		/// True while a storage object exists, even one with no assigned value, as
		/// VCL_PopulateStorage creates when there is no handle.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

        /// <summary>
        /// Switches to stored mode. With a handle, the current SynchronizeType is read from the
        /// native side before the field is set, so the getter still goes native. Without a handle
        /// the new storage stays empty. An existing storage object is kept.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ aTempStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					aTempStorage.SynchronizeType.Set( SynchronizeType );
				}

				__VCL_TMP_Storage__ = aTempStorage;
			}

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
			IntPtr handle = Get_Own_Handle();
			// With no handle nothing is applied; pending values and handlers wait, and only the
			// base runs.
			if( handle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ aTempStorage = __VCL_TMP_Storage__;
					// Clearing the field first makes the SynchronizeType setter below call the
					// native setter instead of storing the value again.
					__VCL_TMP_Storage__ = null;
					if( aTempStorage.SynchronizeType.IsAssigned() )
					{
						SynchronizeType = aTempStorage.SynchronizeType.Get();
					}
				}

				// All three events are passed again with the valid handle, covering handlers added
				// while it was zero; each Dispatch must be non-null at this point.
				__m_VCL_OnStart.Dispatch.CheckReff( handle, __m_VCL_OnStart.Value );
				__m_VCL_OnStop.Dispatch.CheckReff( handle, __m_VCL_OnStop.Value );
				__m_VCL_OnProcessData.Dispatch.CheckReff( handle, __m_VCL_OnProcessData.Value );
			}

            base.VCL_PopulateFromStorage();
        }

        /// <summary>
        /// Occurs when the data pumping starts.
        /// </summary>
        [Description("Occurs when the data pumping starts.")]
        public event EventHandler Started
        {
            add
            {
                // Adds first, then gives the dispatcher the whole resulting chain; with no handle
                // yet, a zero handle is passed.
                __m_VCL_OnStart.Value += value;
                __m_VCL_OnStart.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStart.Value );
            }

            remove
            {
                // After the last handler is removed, Value is null and that null chain is what the
                // dispatcher receives.
                __m_VCL_OnStart.Value -= value;
                __m_VCL_OnStart.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStart.Value );
            }
        }

        /// <summary>
        /// Occurs when the data pumping stops.
        /// </summary>
        [Description("Occurs when the data pumping stops.")]
        public event EventHandler Stopped
        {
            add
            {
                __m_VCL_OnStop.Value += value;
                __m_VCL_OnStop.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
            }

            remove
            {
                __m_VCL_OnStop.Value -= value;
                __m_VCL_OnStop.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
            }
        }

        /// <summary>
        /// Occurs when a timing event is received.
        /// </summary>
        [Description("Occurs when a timing event is received.")]
        public event ProcessNotify ProcessData
        {
            add
            {
                __m_VCL_OnProcessData.Value += value;
                __m_VCL_OnProcessData.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnProcessData.Value );
            }

            remove
            {
                __m_VCL_OnProcessData.Value -= value;
                __m_VCL_OnProcessData.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnProcessData.Value );
            }
        }

    /// <summary>
    /// Type of thread buffer synchronization.
    /// </summary>
	[Editor("Ixvotix.Design.TimingLabBasic.LocalPropertyEditor, Ixvotix.TimingLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
    [DefaultValue(Ixvotix.BasicLab.SynchronizeType.NoSync)]
    [Description("Type of thread buffer synchronization.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(true)]
	public virtual Ixvotix.BasicLab.SynchronizeType SynchronizeType
	{
		// Hidden from designer serialization; the value travels instead as the first element of
		// GetEnumsData. Without storage or a handle this reads NoSync.
		get { return __VCL_Getter_SynchronizeType( /* DEFVAL */ Ixvotix.BasicLab.SynchronizeType.NoSync ); }
		set
		{
			// Example: setting a value before a handle exists creates storage, stores it and
			// returns; VCL_PopulateFromStorage sends it to the native side later.
			if( ( Get_Own_Handle() == IntPtr.Zero  ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.SynchronizeType.Set( value );
				return;
			}

			LocalImports.TLGenericFilter_o_TTLGenericFilter_o_SetProperty_o_SynchronizeType( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Order: an assigned stored value, then the supplied default if there is no handle, then the
	/// native getter.
	/// </summary>
	protected Ixvotix.BasicLab.SynchronizeType __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.SynchronizeType.IsAssigned() ) )
		{
			return __VCL_TMP_Storage__.SynchronizeType.Get();
		}

		if( Get_Own_Handle() == IntPtr.Zero )
			return _default_value_;

		return LocalImports.TLGenericFilter_o_TTLGenericFilter_o_GetProperty_o_SynchronizeType( Get_Own_Handle() );
	}
        /// <summary>
        /// Serialized by the designer but hidden from the property grid; reads come from the base,
        /// and writes go through __VCL_SetBinaryDataProperty.
        /// </summary>
        [DefaultValue(null)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        public override VclBinaryData InternalData
        {
            get { return base.InternalData; }
            set { __VCL_SetBinaryDataProperty(value); }
        }

        /// <summary>
        /// Puts this class's SynchronizeType first and the base class's values after it. Example:
        /// the base returns {2, 7}, so aCount is 3 and the result is {SynchronizeType, 2, 7}.
        /// </summary>
        public override int[] GetEnumsData()
        {
            int[] aData = base.GetEnumsData();

            int aCount = 1;
            if( aData != null )
                aCount += (int)( aData.Length );

            int[] aResult = new int[ aCount ];
            bool aIsDefault = true;
            aResult[0] = (int)SynchronizeType;
            if( SynchronizeType != /* DEFVAL */ Ixvotix.BasicLab.SynchronizeType.NoSync )
                aIsDefault = false;

            // With no base values the result has one element, except that null is returned when
            // SynchronizeType is still NoSync.
            if( aData ==  null )
            {
                if( aIsDefault )
                    return null;
            }
            else
                for( int i = 0; i < aData.Length; ++i )
                    aResult[ i + 1 ] = (int)aData[ i ];

            return aResult;
        }

        /// <summary>
        /// Reads in the order GetEnumsData writes: the element at start_index belongs to this
        /// class, and the base continues at start_index + 1. An index at or past the end leaves
        /// this and all base values untouched.
        /// </summary>
        public override void SetEnumsData( int[] enums, int start_index )
        {
            if( start_index >= enums.Length )
                return;
            SynchronizeType = (Ixvotix.BasicLab.SynchronizeType) enums[start_index];
            base.SetEnumsData(enums, ( start_index + 1 ));
        }

        /// <summary>
        /// Drops any pending SynchronizeType without applying it, then lets the base drop its own
        /// storage.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Acts only when m_InUpdate is 0. Initialization runs with Opened false, so OpenVcl is
        /// called. Unless the call comes with FromAddRange, the temporary storage is then
        /// discarded.
        /// </summary>
        public override void MakeVCLInstance( bool FromAddRange )
        {
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false, false );
                if( !FromAddRange )
                {
                    VCL_DestroyIntStorage();
                }
            }
        }

        /// <summary>
        /// Passes from_default true; with m_InUpdate at 0 during initialization, PropertiesCreated
        /// comes out true.
        /// </summary>
        public GenericFilter() :
            base( null, null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }

        /// <summary>
        /// Example outside design mode: m_InUpdate goes from 0 to 1, so PropertiesCreated is false,
        /// and FormInitSection is true because root is non-null.
        /// </summary>
        public GenericFilter( IComponent root ) :
            base( null, root, false )
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( ( root != null ), false );
            --m_InUpdate;
        }

        /// <summary>
        /// Same as the root constructor: FormInitSection is true when container is non-null, and
        /// PropertiesCreated depends only on design mode.
        /// </summary>
        public GenericFilter( IContainer container ) :
            base( container, null, false )
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( ( container != null ), false );
            --m_InUpdate;
        }

        /// <summary>
        /// Passes FormInitSection through unchanged and leaves m_InUpdate alone.
        /// </summary>
        public GenericFilter( bool FormInitSection ) :
            base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        public GenericFilter( IComponent root, bool FormInitSection ) :
            base( null, root, false )
        {
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults( ( root != null ), false );
            --m_InLayerUpdate;
        }

        /// <summary>
        /// Runs no initialization of its own; the dispatchers are not created here.
        /// </summary>
        protected GenericFilter( IContainer container, IComponent root, bool from_default ) :
            base( container, root, from_default )
        {
        }  

        static IntPtr _LoadVCLLibrary_()
        {
            // _VCL_InitializeDefaults calls this before OpenVcl and discards the returned package
            // handle.
            return Ixvotix.TimingLabBasic.Package.Get_Package();
        }    

        /// <summary>
        /// Loads the package before OpenVcl creates the native TTLGenericFilter, then runs the base
        /// chain with Opened true. Only after that does it create the three dispatchers owned by
        /// this instance.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();
            if( !Opened )
            {
                // True in design mode or outside a counted update; the root and container
                // constructors raise m_InUpdate, so it is false there outside design mode.
                bool PropertiesCreated = ( m_FromDesignMode ) || ( m_InUpdate == 0 );
                OpenVcl( "TTLGenericFilter", FormInitSection, PropertiesCreated, false );
            } // if( !Opened )
            base._VCL_InitializeDefaults( FormInitSection, true );

            __m_VCL_OnStart.Dispatch = new __t_VCL_OnStart( this );
   
            __m_VCL_OnStop.Dispatch = new __t_VCL_OnStop( this );
   
            __m_VCL_OnProcessData.Dispatch = new __t_VCL_OnProcessData( this );
        }

        /// <summary>
        /// Each dispatcher is detached from the native handle, disposed and nulled; the null checks
        /// make a repeated call skip it.
        /// </summary>
        void VCL_Int_ReleaseDelegates()
        {
            IntPtr aVCLHandle = Get_Own_Handle();

            if( __m_VCL_OnStart.Dispatch != null )
            {
                __m_VCL_OnStart.Dispatch.ClearReff( aVCLHandle );
                __m_VCL_OnStart.Dispatch.Dispose();
                __m_VCL_OnStart.Dispatch = null;
            }

            if( __m_VCL_OnStop.Dispatch != null )
            {
                __m_VCL_OnStop.Dispatch.ClearReff( aVCLHandle );
                __m_VCL_OnStop.Dispatch.Dispose();
                __m_VCL_OnStop.Dispatch = null;
            }

            if( __m_VCL_OnProcessData.Dispatch != null )
            {
                __m_VCL_OnProcessData.Dispatch.ClearReff( aVCLHandle );
                __m_VCL_OnProcessData.Dispatch.Dispose();
                __m_VCL_OnProcessData.Dispatch = null;
            }
        }

        protected override void VCL_ReleaseDelegates()
        {
            VCL_Int_ReleaseDelegates();
            base.VCL_ReleaseDelegates();
        }

        /// <summary>
        /// Calls Dispose(false); __INT_Disposed below releases the dispatchers only when disposing
        /// is true.
        /// </summary>
        ~GenericFilter()
        {
            Dispose( false );
        }

        /// <summary>
        /// Explicit disposal releases this class's dispatchers before the base does its own
        /// cleanup.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            if ( disposing)
                VCL_Int_ReleaseDelegates();

            base.__INT_Disposed( disposing );
        }
    }
}
