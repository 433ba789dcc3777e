/*
 * Exposes a native frame-rate filter as a designer component with three settings: target frame
 * rate, blending between frames, and changing only timestamps. Each property either talks to the
 * native instance through the handle from Get_Own_Handle or, while no handle exists or a temporary
 * cache is present, keeps its value in that cache. VCL_PopulateStorage snapshots native values
 * into the cache. VCL_PopulateFromStorage pushes cached values back once a handle exists, so a
 * value set before the native instance is opened is kept until then. Constructors open the native
 * instance through _VCL_InitializeDefaults.
 */
namespace Ixvotix.VideoLab
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel.Design;
	using System.ComponentModel;
	using System.Drawing.Design;
	using Ixvotix.VideoLab.LocalImports;
	using Vcl;
	using System.Windows.Forms.Design;

	[ToolboxItem(true)]
	[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
	[Description("Changes the video frame rate.")]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.ChangeRate.bmp")]
	[TypeConverter(typeof(VCLCopmonentConverter))]
 	public class ChangeRate : CommonFilter
	{
		/// <summary>
		/// Per-property cache; a slot is applied back to the native instance only when IsAssigned
		/// reports that it was set.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<Double> FrameRate;
			public VclTmpStorage<Boolean> UseBlending;
			public VclTmpStorage<Boolean> OnlyTimestamps;
		};

		/// <summary>
		/// Non-null while values are pending; its presence, not the handle, decides where the
		/// setters write.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Maps the native class name to this .NET type name, once per process, before the type is
		/// first used.
		/// </summary>
		static ChangeRate()
		{
			TGlobalMap.RegisterVclName("TVLChangeRate", "Ixvotix.VideoLab.ChangeRate");
		}
		/// <summary>
		/// Empty on purpose: calling any static member runs the static constructor above, which
		/// forces the name registration without creating an instance.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		public override Boolean Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Creates the cache only if none exists, so an earlier cache and its pending values are
		/// kept. The snapshot is read while the field is still null, so the getters read live
		/// native values. With no handle the new cache stays empty, and later reads fall back to
		/// defaults.
		/// </summary>
		public override void VCL_PopulateStorage(Boolean InvalidateHandle)
		{
			if (__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
				if(Get_Own_Handle() != IntPtr.Zero)
				{
					storage.FrameRate.Set( this.FrameRate );
					storage.UseBlending.Set( this.UseBlending );
					storage.OnlyTimestamps.Set( this.OnlyTimestamps );
				}
				__VCL_TMP_Storage__ = storage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// The cache is detached before the properties are assigned. The setters write into the
		/// cache whenever it is non-null, so clearing it first is what sends these writes to the
		/// native instance. Without a handle nothing is applied and the cache is kept.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr this_handle = Get_Own_Handle();
			if(( this_handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ st = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( st.FrameRate.IsAssigned())
					this.FrameRate = st.FrameRate.Get();
				if( st.UseBlending.IsAssigned())
					this.UseBlending = st.UseBlending.Get();
				if( st.OnlyTimestamps.IsAssigned())
					this.OnlyTimestamps = st.OnlyTimestamps.Get();
			}
			base.VCL_PopulateFromStorage();
		}

        [Browsable(true)]
        [Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
        [Description("Desired frame rate.")]
        [DefaultValue((Double)15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual Double FrameRate
		{
			get
			{
				return __VCL_Getter_FrameRate( (Double)15 );
			}
			// Creates a cache when there is no handle yet. While a cache exists the value goes
			// only there, even if a handle is present, until VCL_PopulateFromStorage flushes it.
			set
			{
				if( this.Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.FrameRate.Set( value );
					return;
				}
				LocalImports.ChangeRate.VLChangeRate_o_TVLChangeRate_o_SetProperty_o_FrameRate( this.Get_Own_Handle(), value );//SetProperty
			}
		}

		/// <summary>
		/// Sources in order: an assigned cached value, then the native instance, then the supplied
		/// default. For example, an unopened component whose FrameRate was never set returns 15.
		/// </summary>
		protected Double __VCL_Getter_FrameRate( Double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.FrameRate.IsAssigned())
					return __VCL_TMP_Storage__.FrameRate.Get();
			IntPtr this_handle = Get_Own_Handle();
			if( this_handle != IntPtr.Zero )
				return	LocalImports.ChangeRate.VLChangeRate_o_TVLChangeRate_o_GetProperty_o_FrameRate( this.Get_Own_Handle() );//GetProperty
			return _default_value_;
		}

        [Browsable(true)]
        [Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
        [DefaultValue(true)]
        [Description("Enables/Disables the transitional blending between frames.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual Boolean UseBlending
		{
			get
			{
				return __VCL_Getter_UseBlending( true );
			}
			set
			{
				if( this.Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.UseBlending.Set( value );
					return;
				}
				LocalImports.ChangeRate.VLChangeRate_o_TVLChangeRate_o_SetProperty_o_UseBlending( this.Get_Own_Handle(), value );//SetProperty
			}
		}

		protected Boolean __VCL_Getter_UseBlending( Boolean _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.UseBlending.IsAssigned())
					return __VCL_TMP_Storage__.UseBlending.Get();
			IntPtr this_handle = Get_Own_Handle();
			if( this_handle != IntPtr.Zero )
				return	LocalImports.ChangeRate.VLChangeRate_o_TVLChangeRate_o_GetProperty_o_UseBlending( this.Get_Own_Handle() );//GetProperty
			return _default_value_;
		}

        [Browsable(true)]
        [Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
        [Description("Specifies if only the timestamps of the frames will be changed")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(false)]
        public virtual Boolean OnlyTimestamps
		{
			get
			{
				return __VCL_Getter_OnlyTimestamps( false );
			}
			set
			{
				if( this.Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.OnlyTimestamps.Set( value );
					return;
				}
				LocalImports.ChangeRate.VLChangeRate_o_TVLChangeRate_o_SetProperty_o_OnlyTimestamps( this.Get_Own_Handle(), value );//SetProperty
			}
		}

		protected Boolean __VCL_Getter_OnlyTimestamps( Boolean _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.OnlyTimestamps.IsAssigned())
					return __VCL_TMP_Storage__.OnlyTimestamps.Get();
			IntPtr this_handle = Get_Own_Handle();
			if( this_handle != IntPtr.Zero )
				return	LocalImports.ChangeRate.VLChangeRate_o_TVLChangeRate_o_GetProperty_o_OnlyTimestamps( this.Get_Own_Handle() );//GetProperty
			return _default_value_;
		}

        /// <summary>
        /// Drops the cache; values held only in it are discarded, not written to the native
        /// instance.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Does nothing while m_InUpdate is non-zero. Otherwise it re-runs initialization and,
        /// unless called from an add-range path, discards the cache.
        /// </summary>
        public override void MakeVCLInstance(Boolean FromAddRange)
        {
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
        }

        public ChangeRate() : base( null, null, true )
        {
			_VCL_InitializeDefaults( false, false );
		}

        /// <summary>
        /// m_InUpdate is raised around initialization, so the third OpenVcl argument is false here
        /// unless m_FromDesignMode is set.
        /// </summary>
        public ChangeRate( System.ComponentModel.IComponent root ) : base( null, root, false )
        {
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

        public ChangeRate( System.ComponentModel.IContainer container ) : base( container, null, false )
        {
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

        public ChangeRate( Boolean FormInitSection ) : base( null, null, false )
        {
			_VCL_InitializeDefaults( FormInitSection, false );
		}

        /// <summary>
        /// Raises m_InLayerUpdate rather than m_InUpdate around initialization, so the third
        /// OpenVcl argument is not forced to false by this constructor.
        /// </summary>
        public ChangeRate( System.ComponentModel.IComponent root, Boolean FormInitSection ) : base( null, root, false )
        {
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

        /// <summary>
        /// Does no initialization here and makes no OpenVcl call.
        /// </summary>
        protected  ChangeRate( IContainer container, IComponent root, Boolean from_default )  : base( container, root, from_default )
        {
		}

		/// <summary>
		/// The caller ignores the returned pointer and uses the call only for what
		/// Package.Get_Package does.
		/// </summary>
		static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
		}

		/// <summary>
		/// When Opened is true the OpenVcl call is skipped. After this level has made its own call,
		/// true is passed for Opened to the base version.
		/// </summary>
		protected void _VCL_InitializeDefaults( Boolean FormInitSection, Boolean Opened )
		{
			_LoadVCLLibrary_();
            if (!Opened)
				OpenVcl( "TVLChangeRate", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
			base._VCL_InitializeDefaults(FormInitSection, true);
		}
	}
}
