/*
 * Keeps the filter's Enabled flag and its EnablePin sink pin in step with a native object reached
 * through Get_Own_Handle. While no handle exists, Enabled lives in a private temporary store.
 * VCL_PopulateStorage fills that store from the native object, and VCL_PopulateFromStorage pushes
 * it back once a handle exists, so a value set early is not lost. The pin is created in the
 * defaults initializer, registered and unregistered together with the base class's pins, and
 * released on disposal.
 */
namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Base abstract class for threaded data filters.")]
	public class BasicThreadedEnableFilter : BasicThreadedFilter
	{
		/// <summary>
		/// Holds Enabled while there is no native handle. VclTmpStorage records whether a value was
		/// ever assigned, which IsAssigned later checks.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool>			Enabled;
		}
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		static BasicThreadedEnableFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLBasicThreadedEnableFilter", "Ixvotix.SignalLab.BasicThreadedEnableFilter");
		}
		
		public static void ____ForceInit____()
		{
		}
		
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		/// <summary>
		/// Creates the store only if it is absent, so a store that already holds earlier values is
		/// kept. Enabled is read before the store is placed in the field, so the getter still asks
		/// the native object. With no handle, the stored value stays unassigned.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var Result = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					Result.Enabled.Set( Enabled );
				}

				__VCL_TMP_Storage__ = Result;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}
		
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr Handle = Get_Own_Handle();
			if( Handle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ Temp = __VCL_TMP_Storage__;
					// The field is cleared before Enabled is set, so the setter takes the native
					// branch instead of writing back into the store. Without a handle the store is
					// kept for a later call.
					__VCL_TMP_Storage__ = null;
					if( Temp.Enabled.IsAssigned() )
						Enabled = Temp.Enabled.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		
		OpenWire.Proxy.SinkPin			__m_VCL_EnablePin;
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description("The enable pin of the component.")]
		[System.ComponentModel.Category("OpenWire")]
		public virtual OpenWire.Proxy.SinkPin EnablePin
		{
			get
			{
				return __m_VCL_EnablePin;
			}

			set
			{
				// The new pin is built from this owner, the name and the assigned value, and
				// registered. Only then is the previous pin disposed.
				var Temp = EnablePin; Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_EnablePin ); __m_VCL_EnablePin = new OpenWire.Proxy.SinkPin( this, "EnablePin" , value ); OpenWire.Proxy.Pin.OWPinRegister( EnablePin ); Temp.Dispose();
			}
		}
		
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor,Ixvotix.SignalLabBasic.Design",typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Description("Enables/Disables the filter.")]
		public virtual bool Enabled
		{
			get
			{
				return __VCL_Getter_Enabled( true );
			}

			set
			{
				// With no handle, a store is created on demand. Once a store exists, writes go to
				// it even if a handle has since appeared, until VCL_PopulateFromStorage clears it.
				if( Get_Own_Handle() == System.IntPtr.Zero )
					if( __VCL_TMP_Storage__ == null )
						__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Enabled.Set( value );
				else
					Ixvotix.SignalLab.LocalImports.BasicThreadedEnableFilter.SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_SetProperty_o_Enabled( Get_Own_Handle(), value);
			}
		}

		/// <summary>
		/// Checks the store first, then the native object. If neither exists it returns the given
		/// default, which Enabled passes as true to match its DefaultValue.
		/// </summary>
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Enabled.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return Ixvotix.SignalLab.LocalImports.BasicThreadedEnableFilter.SLCommonFilter_o_TSLBasicThreadedEnableFilter_o_GetProperty_o_Enabled( Get_Own_Handle() );
			return _default_value_;
		}
		
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			base._VCL_RegisterPins();
		}
		
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
			base._VCL_UnRegisterPins();
		}
		
		public override void VCL_DestroyIntStorge()
		{
			// Drops stored values without pushing them to the native object.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
		}
		public BasicThreadedEnableFilter() : base( (System.ComponentModel.IContainer)(null), (System.ComponentModel.IComponent)(null), true ) { 
			_VCL_InitializeDefaults( false, false );
		}
		public BasicThreadedEnableFilter(System.ComponentModel.IComponent root) : base( null, root, false) {
			++m_InUpdate; _VCL_InitializeDefaults( root != null, false );--m_InUpdate; 
		}
		public BasicThreadedEnableFilter(System.ComponentModel.IContainer container) : base( container, null, false) {
			++m_InUpdate; _VCL_InitializeDefaults( container != null, false );--m_InUpdate; 
		}
		public BasicThreadedEnableFilter(bool FormInitSection) : base( null, null, false) { 
			_VCL_InitializeDefaults( FormInitSection, false ); 
		}

		public BasicThreadedEnableFilter(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false) {
			++m_InLayerUpdate; _VCL_InitializeDefaults( root != null, false );--m_InLayerUpdate; 
		}
		protected BasicThreadedEnableFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default) {
		}
		/// <summary>
		/// Runs the base initializer first, with Opened true. It then disposes any existing
		/// EnablePin, creates a fresh one and registers it.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_EnablePin ); __m_VCL_EnablePin = new OpenWire.Proxy.SinkPin( this, "EnablePin" ); OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
		}

		~BasicThreadedEnableFilter()
		{
			Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
			EnablePin.Dispose();
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_EnablePin );

			base.__INT_Disposed( disposing );
		}
	}
}
