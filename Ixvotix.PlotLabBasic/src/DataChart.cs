/*
 * Wraps a handle-backed multi-channel chart component. Each property reads and writes through a
 * LocalImports call that takes the component's handle, or, while there is no handle, through a
 * temporary storage object. VCL_PopulateStorage fills that storage before the handle is lost, and
 * VCL_PopulateFromStorage applies it and clears it once a handle exists. Event add and remove keep
 * a delegate value and hand it, with the handle, to that event's dispatch object.
 * _VCL_InitializeDefaults creates the two pin lists, the highlighting object and the dispatch
 * objects, and __INT_Disposed releases them.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

using Vcl;
using OpenWire;
using Ixvotix;
using OpenWire.Proxy;



namespace Ixvotix.PlotLab
{
	[ToolboxItem( false )]
	[Description("Base abstract class for multi channel data displays.")]
	public class DataChart : DataDisplay
	{
	    /// <summary>
	    /// Empty on purpose: calling any static member makes the runtime run the static constructor
	    /// first, so calling this forces the name registration below.
	    /// </summary>
	    public static void ____ForceInit____()
	    {}

		/// <summary>
		/// Runs once per type, before its first use, and registers the two names with
		/// Vcl.TGlobalMap.
		/// </summary>
		static DataChart()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLDataChart", "Ixvotix.PlotLab.DataChart" );
		}

		

	    protected override bool GetIntHasTabStop() { return true; }
		protected override int GetIntColorType() { return 1; }

		#region Properties

		private OpenWire.Proxy.PinList __m_VCL_InputPins;
		private OpenWire.Proxy.PinList __m_VCL_XInputPins;

		#endregion Properties

		#region Events

		private Vcl.VclEventStorage<OverChannelEvent, Ixvotix.PlotLab.LocalImports.DataChart.__t_VCL_OnOverChannel> __m_VCL_OnOverChannel;
		private Vcl.VclEventStorage<System.EventHandler, Ixvotix.PlotLab.LocalImports.DataChart.__t_VCL_OnLeaveChannel> __m_VCL_OnLeaveChannel;

		#endregion Events

		#region Storages

		/// <summary>
		/// When non-null, property values are buffered here; when null, properties go straight
		/// through the handle.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		
		public override bool Get_Has_Storage()
		{
			if( __VCL_TMP_Storage__ != null )
				return true;
			
			return false;
		}		

		/// <summary>
		/// Keeps any existing storage unchanged. The field is assigned only after the copy, so the
		/// CursorsStayInView getter still reads through the handle rather than from the new, empty
		/// storage.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tempStorage = new __T_VCL_TMP_STORAGE__();
				
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					tempStorage.CursorsStayInView.Set( CursorsStayInView );
				}				

				__VCL_TMP_Storage__ = tempStorage;
			}
			
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// The field is cleared before the value is applied because the CursorsStayInView setter
		/// writes into storage while the field is non-null; clearing it first makes the assignment
		/// reach the handle. CheckReff runs whenever a handle exists, even if there is no storage,
		/// so handlers added before the handle existed get attached.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr intHandle					= Get_Own_Handle();
			if( intHandle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ tempStorage = __VCL_TMP_Storage__;
					__VCL_TMP_Storage__ = null;
				
					if( tempStorage.CursorsStayInView.IsAssigned() )
						CursorsStayInView = tempStorage.CursorsStayInView.Get();
				}

				__m_VCL_OnOverChannel.Dispatch.CheckReff( intHandle, __m_VCL_OnOverChannel.Value );
				__m_VCL_OnLeaveChannel.Dispatch.CheckReff( intHandle, __m_VCL_OnLeaveChannel.Value );
			}			
			
			base.VCL_PopulateFromStorage();
		}
		#endregion Storages

		#region Events
		[Description("Occurs when the mouse has been moved over a scope channel.")]
		public event OverChannelEvent OverChannel
		{
			// The combined delegate is passed after it is updated, so the dispatch object always
			// sees the whole current handler list.
			add
			{
				__m_VCL_OnOverChannel.Value += value;
				__m_VCL_OnOverChannel.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnOverChannel.Value );
			}
			
			remove
			{
				__m_VCL_OnOverChannel.Value -= value;
				__m_VCL_OnOverChannel.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnOverChannel.Value );
			}
		}
		
		
		[Description("Occurs when the mouse leaves the area above a scope channel.")]
		public event System.EventHandler LeaveChannel
		{
			add
			{
				__m_VCL_OnLeaveChannel.Value += value;
				__m_VCL_OnLeaveChannel.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnLeaveChannel.Value );
			}
			
			remove
			{
				__m_VCL_OnLeaveChannel.Value -= value;
				__m_VCL_OnLeaveChannel.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnLeaveChannel.Value );
			}
		}
		#endregion Events
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Category("OpenWire")]
		[Description("The Y input pins for the component.")]
		public virtual OpenWire.Proxy.PinList InputPins
		{
			get
			{
				return __m_VCL_InputPins;
			}
			
			// The old list is released first, then a replacement built from value is registered
			// under the name "InputPins".
			set
			{
				OpenWire.Proxy.PinList	prevValue = InputPins;
				Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins );
				__m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins", value );
				Pin.OWPinRegister( __m_VCL_InputPins );
				prevValue.Dispose();
			}
		}
		
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Category("OpenWire")]
		[Description("The X input pins for the component.")]
		public virtual OpenWire.Proxy.PinList XInputPins
		{
			get
			{
				return __m_VCL_XInputPins;
			}
			
			// Same steps as InputPins, using the "XInputPins" name.
			set
			{
				OpenWire.Proxy.PinList	prevValue = XInputPins;
				Vcl.VclProperty.DisposeElement( ref __m_VCL_XInputPins );
				__m_VCL_XInputPins = new OpenWire.Proxy.PinList( this, "XInputPins", value );
				Pin.OWPinRegister( __m_VCL_XInputPins );
				prevValue.Dispose();
			}
		}
		
		DataChartHighlighting __m_VCL_Highlighting;
		
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ))]
		[Description("Specifies the highlighting options.")]
		public virtual DataChartHighlighting Highlighting
		{
			get { return __m_VCL_Highlighting; }
			// The current object is detached from the child list before the replacement is built
			// from value.
			set 
			{
				IDisposable	prevValue = __m_VCL_Highlighting;

				Remove_VCL_Child( __m_VCL_Highlighting );
				__m_VCL_Highlighting =	new Ixvotix.PlotLab.DataChartHighlighting( this, "Highlighting", value );
				VclProperty.DisposeElement( ref prevValue );
				value.Dispose();
			}
		}

		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue(true)]
		[Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ))]
		[Description("Specifies if the cursors will remain within the view.")]
		public virtual bool CursorsStayInView
		{
			get
			{
				return __VCL_Getter_CursorsStayInView( true );
			}
			
			// Three cases follow. With no handle and no storage, storage is created and holds the
			// value. With storage present, the value is stored whether or not there is a handle.
			// Otherwise it goes to the handle.
			set
			{				
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.CursorsStayInView.Set( value );

				else
					Ixvotix.PlotLab.LocalImports.DataChart.SLDataChart_o_TSLDataChart_o_SetProperty_o_CursorsStayInView( Get_Own_Handle(), value );
			}
		}
		
		/// <summary>
		/// Checks in order: an assigned stored value, then the handle, then the default. For
		/// example, with storage present but unassigned and no handle, the property returns true.
		/// </summary>
		protected bool __VCL_Getter_CursorsStayInView( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.CursorsStayInView.IsAssigned() )
				return __VCL_TMP_Storage__.CursorsStayInView.Get();
			else if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.PlotLab.LocalImports.DataChart.SLDataChart_o_TSLDataChart_o_GetProperty_o_CursorsStayInView( Get_Own_Handle());
				
			return _default_value_;
		}
		
		
		/// <summary>
		/// The zoom methods bypass storage and pass the handle as it is, even when it is zero.
		/// </summary>
		public override void ZoomBy( double XValue, double YValue, bool SaveHistory )
		{
			Ixvotix.PlotLab.LocalImports.DataChart.SLDataChart_o_TSLDataChart_o_Method_o_ZoomBy_o_Real_o_Real_o_Boolean( Get_Own_Handle(), XValue, YValue, SaveHistory );
		}

		public override void ZoomTo( double XMin, double XMax, double YMin, double YMax, bool SaveHistory )
		{
			Ixvotix.PlotLab.LocalImports.DataChart.SLDataChart_o_TSLDataChart_o_Method_o_ZoomTo_o_Real_o_Real_o_Real_o_Real_o_Boolean( Get_Own_Handle(), XMin, XMax, YMin, YMax, SaveHistory );
		}

		public override void ZoomToData( double XMin, double XMax, double YMin, double YMax, bool SaveHistory )
		{
			Ixvotix.PlotLab.LocalImports.DataChart.SLDataChart_o_TSLDataChart_o_Method_o_ZoomToData_o_Real_o_Real_o_Real_o_Real_o_Boolean( Get_Own_Handle(), XMin, XMax, YMin, YMax, SaveHistory );
		}

		/// <summary>
		/// Registers this class's own lists before the base class registers its pins; unregistering
		/// below keeps the same order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister( __m_VCL_InputPins );
			Pin.OWPinRegister( __m_VCL_XInputPins );
			base._VCL_RegisterPins();
		}
		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( __m_VCL_InputPins );
			Pin.OWPinDeleted( __m_VCL_XInputPins );
			base._VCL_UnRegisterPins();
		}
		/// <summary>
		/// Drops buffered values without applying them. Highlighting, which _VCL_InitializeDefaults
		/// creates, is told to drop its own storage too.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			this.__m_VCL_Highlighting.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

	    #region Construction

        /// <summary>
        /// Only this constructor passes true as the base's third argument; the public overloads
        /// that follow pass false.
        /// </summary>
        public DataChart() : base( null, null, true ) 
		{
			_VCL_InitializeDefaults( false, false );
		}
		/// <summary>
		/// The flag passed is whether root is non-null. The counter is raised only while defaults
		/// are set and restored afterwards.
		/// </summary>
		public DataChart(IComponent root) : base( null, root, false ) 
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( (root != null ), false );
			--m_InUpdate;
		}
		public DataChart(IContainer container) : base( container, null, false ) 
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( (container != null ), false );
			--m_InUpdate;
		}
		
		public DataChart(bool FormInitSection) : base( null, null, false ) 
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		
		public DataChart(IComponent root, bool FormInitSection) : base( null, root, false ) 
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( (root != null ), false );
			--m_InLayerUpdate;
		}
		
		
		
		/// <summary>
		/// Does not call _VCL_InitializeDefaults, so the pins, Highlighting and dispatch objects
		/// stay unset until a caller sets them.
		/// </summary>
		protected DataChart(IContainer container, IComponent root, bool from_default) : base( container, root, from_default )
		{
		}

	    /// <summary>
	    /// The base class is initialised first. Each pin list is disposed before being recreated,
	    /// and the old highlighting is detached before it is replaced, so a repeated call does not
	    /// keep stale objects.
	    /// </summary>
	    protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			__m_VCL_OnOverChannel.Dispatch = new Ixvotix.PlotLab.LocalImports.DataChart.__t_VCL_OnOverChannel(this);
			__m_VCL_OnLeaveChannel.Dispatch = new Ixvotix.PlotLab.LocalImports.DataChart.__t_VCL_OnLeaveChannel(this);

			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins );
			__m_VCL_InputPins		= new OpenWire.Proxy.PinList( this, "InputPins" );
			Pin.OWPinRegister( __m_VCL_InputPins );

			Vcl.VclProperty.DisposeElement( ref __m_VCL_XInputPins );
			__m_VCL_XInputPins		= new OpenWire.Proxy.PinList( this, "XInputPins" );
			Pin.OWPinRegister( __m_VCL_XInputPins );

			IDisposable	prevValue = __m_VCL_Highlighting;
			Remove_VCL_Child( __m_VCL_Highlighting );
			__m_VCL_Highlighting		=	new Ixvotix.PlotLab.DataChartHighlighting( this, "Highlighting" );
			VclProperty.DisposeElement( ref prevValue );
		}
		
		/// <summary>
		/// The null checks make a second call do nothing. References are cleared against the handle
		/// before each dispatch object is disposed.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			IntPtr	intHandle = Get_Own_Handle();

			if( __m_VCL_OnOverChannel.Dispatch != null )
			{
				__m_VCL_OnOverChannel.Dispatch.ClearReff( intHandle );
				__m_VCL_OnOverChannel.Dispatch.Dispose();
				__m_VCL_OnOverChannel.Dispatch = null;
			}
			
			if( __m_VCL_OnLeaveChannel.Dispatch != null )
			{
				__m_VCL_OnLeaveChannel.Dispatch.ClearReff( intHandle );
				__m_VCL_OnLeaveChannel.Dispatch.Dispose();
				__m_VCL_OnLeaveChannel.Dispatch = null;
			}
		}

		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}

		#region IDisposable Implementation
		
		~DataChart()
		{
	        Dispose(false);        
		}
	    
		/// <summary>
		/// Delegates are released only when disposing is true. The finalizer path skips that step
		/// but still disposes the pins and highlighting.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			if(disposing)
				VCL_Int_ReleaseDelegates();

			Pin.OWPinDispose( __m_VCL_InputPins );
			Pin.OWPinDispose( __m_VCL_XInputPins );

			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPins );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_XInputPins );
			
			VclProperty.DisposeElement( ref __m_VCL_Highlighting );
 
			base.__INT_Disposed(disposing);
		}		
		#endregion

		#endregion

		#region Storages

		/// <summary>
		/// Holds one slot per buffered property; IsAssigned tells an unset value apart from a
		/// stored false.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> CursorsStayInView;
		}

		#endregion Storages
	}
} // namespace Ixvotix.PlotLab
