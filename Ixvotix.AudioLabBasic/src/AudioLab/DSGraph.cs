/*
 * Wraps a native DirectShow graph settings object and exposes its events, its output pin, two
 * filter lists, the Register flag and the graph's COM interfaces. While no native handle exists,
 * Register is kept in a private temporary storage object. VCL_PopulateFromStorage later moves that
 * value onto the native object, rebuilds the Filters wrapper from the new handle and re-attaches
 * every event's handlers. Each event keeps its managed delegate chain next to a dispatch object
 * that passes the combined chain to the native side. All constructors go through _VCL_InitMembers,
 * and disposal releases the dispatchers, the pin and the child wrappers.
 */
using System;

namespace Ixvotix.AudioLab
{
	[global::System.ComponentModel.ToolboxItem(false)]
	[global::System.ComponentModel.Description( "DirectShow Graph settings class." )]
	public class DSGraph : global::Vcl.VclProperty
	{
		/// <summary>
		/// Output pin for the graph. It is created in _VCL_InitMembers and replaced by the GraphPin
		/// setter, and each new pin is registered with OWPinRegister.
		/// </summary>
		private global::OpenWire.Proxy.SourcePin __m_VCL_GraphPin;
		/// <summary>
		/// Each event storage pairs the managed delegate chain (Value) with a dispatcher created in
		/// _VCL_InitMembers. The five event fields below follow the same pattern.
		/// </summary>
		private global::Vcl.VclEventStorage<global::Ixvotix.BasicLab.ErrorEvent, global::Ixvotix.AudioLab.LocalImports.DSGraph.__t_VCL_OnError> __m_VCL_OnError;
		private global::Vcl.VclEventStorage<global::Ixvotix.BasicLab.WarningEvent, global::Ixvotix.AudioLab.LocalImports.DSGraph.__t_VCL_OnWarning> __m_VCL_OnWarning;
		private global::Vcl.VclEventStorage<global::System.EventHandler, global::Ixvotix.AudioLab.LocalImports.DSGraph.__t_VCL_OnGraphBuilt> __m_VCL_OnGraphBuilt;
		private global::Vcl.VclEventStorage<global::System.EventHandler, global::Ixvotix.AudioLab.LocalImports.DSGraph.__t_VCL_OnDeviceLost> __m_VCL_OnDeviceLost;
		private global::Vcl.VclEventStorage<global::System.EventHandler, global::Ixvotix.AudioLab.LocalImports.DSGraph.__t_VCL_OnAborted> __m_VCL_OnAborted;
		private global::Vcl.VclEventStorage<global::System.EventHandler, global::Ixvotix.AudioLab.LocalImports.DSGraph.__t_VCL_OnStarvation> __m_VCL_OnStarvation;
		/// <summary>
		/// Holds Register while values cannot go to a native object. It is null once
		/// VCL_PopulateFromStorage has moved the values or VCL_DestroyIntStorage has dropped them.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		/// <summary>
		/// Child wrapper for the additional filter list. The setter replaces this wrapper with a
		/// new one rather than changing it.
		/// </summary>
		private global::Ixvotix.AudioLab.DSFilterItems __m_VCL_AdditionalFilters;
		/// <summary>
		/// Read-only wrapper over the native filter list. It is rebuilt whenever
		/// VCL_PopulateFromStorage runs with a handle.
		/// </summary>
		private global::Ixvotix.AudioLab.DSFilters __m_VCL_Filters;

		static DSGraph()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TDSGraph", "Ixvotix.AudioLab.DSGraph" );
		}

		/// <summary>
		/// The method body is empty; calling it only makes sure the static constructor above has
		/// run, as with any static member access.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Returns true only while temporary storage exists, that is, before values are populated
		/// onto the native object or after VCL_PopulateStorage has captured them.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Captures the current Register value into new storage, then lets the base class do its
		/// part. If storage already exists, it is kept as it is. With no handle, the new storage
		/// stays empty, so a later populate leaves Register at its native value.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ _storage = new __T_VCL_TMP_STORAGE__();
				// The Register getter runs before the field is assigned. Because storage is still
				// null at this point, the read goes to the native object and not to the empty new
				// storage.
				if( Get_Own_Handle() != IntPtr.Zero )
					_storage.Register.Set( Register );

				__VCL_TMP_Storage__ = _storage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Does its work only when a native handle exists: it rebuilds Filters, moves a stored
		/// Register to the native object and re-sends every event chain. With no handle, only the
		/// base runs, and storage stays in place.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr _handle = Get_Own_Handle();
			if( _handle != IntPtr.Zero )
			{
				// The old wrapper is kept in a local variable because the new wrapper takes it as
				// its source object. It is removed as a child first and disposed only after the
				// replacement is built.
				IDisposable _old_filters = __m_VCL_Filters;
				Remove_VCL_Child( __m_VCL_Filters );
				__m_VCL_Filters = new global::Ixvotix.AudioLab.DSFilters( this, global::Ixvotix.AudioLab.LocalImports.DSGraph.DSGraphProperty_o_TDSGraph_o_GetProperty_o_Filters( _handle ), __m_VCL_Filters );
				global::Vcl.VclProperty.DisposeElement<IDisposable>( ref _old_filters );

				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ _storage = __VCL_TMP_Storage__;
					// Storage is cleared before Register is assigned. Otherwise the setter would
					// write the value back into storage instead of onto the native object.
					__VCL_TMP_Storage__ = null;
					if( _storage.Register.IsAssigned() )
						Register = _storage.Register.Get();

				}

				// Handlers added while there was no handle reach the native object here. CheckReff
				// receives the current combined delegate for each of the six events.
				__m_VCL_OnError.Dispatch.CheckReff( _handle, __m_VCL_OnError.Value );
				__m_VCL_OnWarning.Dispatch.CheckReff( _handle, __m_VCL_OnWarning.Value );
				__m_VCL_OnGraphBuilt.Dispatch.CheckReff( _handle, __m_VCL_OnGraphBuilt.Value );
				__m_VCL_OnDeviceLost.Dispatch.CheckReff( _handle, __m_VCL_OnDeviceLost.Value );
				__m_VCL_OnAborted.Dispatch.CheckReff( _handle, __m_VCL_OnAborted.Value );
				__m_VCL_OnStarvation.Dispatch.CheckReff( _handle, __m_VCL_OnStarvation.Value );
			}

			base.VCL_PopulateFromStorage();
		}

		[global::System.ComponentModel.Description( "Occurs on DirectShow error." )]
		public event global::Ixvotix.BasicLab.ErrorEvent Error
		{
			add
			{
				// The dispatcher receives the whole combined chain, not just the handler being
				// added, so the native side always sees the current list. Every event below
				// follows this pattern.
				__m_VCL_OnError.Value = (global::Ixvotix.BasicLab.ErrorEvent)Delegate.Combine( __m_VCL_OnError.Value, value );
				__m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
			}
			remove
			{
				// Delegate.Remove returns null when the last handler goes, and that null chain is
				// what RemoveReff receives.
				__m_VCL_OnError.Value = (global::Ixvotix.BasicLab.ErrorEvent)Delegate.Remove( __m_VCL_OnError.Value, value );
				__m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
			}
		}

		[global::System.ComponentModel.Description( "Occurs on DirectShow warning." )]
		public event global::Ixvotix.BasicLab.WarningEvent Warning
		{
			add
			{
				__m_VCL_OnWarning.Value = (global::Ixvotix.BasicLab.WarningEvent)Delegate.Combine( __m_VCL_OnWarning.Value, value );
				__m_VCL_OnWarning.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnWarning.Value );
			}
			remove
			{
				__m_VCL_OnWarning.Value = (global::Ixvotix.BasicLab.WarningEvent)Delegate.Remove( __m_VCL_OnWarning.Value, value );
				__m_VCL_OnWarning.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnWarning.Value );
			}
		}

		[global::System.ComponentModel.Description( "Occurs when the DirectShow graph has been built." )]
		public event global::System.EventHandler GraphBuilt
		{
			add
			{
				__m_VCL_OnGraphBuilt.Value = (global::System.EventHandler)Delegate.Combine( __m_VCL_OnGraphBuilt.Value, value );
				__m_VCL_OnGraphBuilt.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGraphBuilt.Value );
			}
			remove
			{
				__m_VCL_OnGraphBuilt.Value = (global::System.EventHandler)Delegate.Remove( __m_VCL_OnGraphBuilt.Value, value );
				__m_VCL_OnGraphBuilt.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGraphBuilt.Value );
			}
		}

		[global::System.ComponentModel.Description( "Occurs when contact with capture or playback device has been lost." )]
		public event global::System.EventHandler DeviceLost
		{
			add
			{
				__m_VCL_OnDeviceLost.Value = (global::System.EventHandler)Delegate.Combine( __m_VCL_OnDeviceLost.Value, value );
				__m_VCL_OnDeviceLost.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnDeviceLost.Value );
			}
			remove
			{
				__m_VCL_OnDeviceLost.Value = (global::System.EventHandler)Delegate.Remove( __m_VCL_OnDeviceLost.Value, value );
				__m_VCL_OnDeviceLost.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnDeviceLost.Value );
			}
		}

		[global::System.ComponentModel.Description( "Occurs when the data streaming has been aborted." )]
		public event global::System.EventHandler Aborted
		{
			add
			{
				__m_VCL_OnAborted.Value = (global::System.EventHandler)Delegate.Combine( __m_VCL_OnAborted.Value, value );
				__m_VCL_OnAborted.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnAborted.Value );
			}
			remove
			{
				__m_VCL_OnAborted.Value = (global::System.EventHandler)Delegate.Remove( __m_VCL_OnAborted.Value, value );
				__m_VCL_OnAborted.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnAborted.Value );
			}
		}

		[global::System.ComponentModel.Description( "Occurs when DirectShow is starving for data buffers." )]
		public event global::System.EventHandler Starvation
		{
			add
			{
				__m_VCL_OnStarvation.Value = (global::System.EventHandler)Delegate.Combine( __m_VCL_OnStarvation.Value, value );
				__m_VCL_OnStarvation.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStarvation.Value );
			}
			remove
			{
				__m_VCL_OnStarvation.Value = (global::System.EventHandler)Delegate.Remove( __m_VCL_OnStarvation.Value, value );
				__m_VCL_OnStarvation.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStarvation.Value );
			}
		}

		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Browsable( true )]
		[global::System.ComponentModel.Category( "OpenWire" )]
		[global::System.ComponentModel.Description( "The DirectShow Graph pin of the filter." )]
		public virtual global::OpenWire.Proxy.SourcePin GraphPin
		{
			get
			{
				return __m_VCL_GraphPin;
			}

			set
			{
				// The old pin is read before the field is replaced. It is disposed only after the
				// new pin, built from value, has been registered.
				global::OpenWire.Proxy.SourcePin _old_pin = GraphPin;
				__m_VCL_GraphPin = new global::OpenWire.Proxy.SourcePin( this, "GraphPin", value );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_GraphPin );
				_old_pin.Dispose();
			}
		}

		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Content )]
		[global::System.ComponentModel.Browsable( true )]
		[global::System.ComponentModel.Description( "Additional DirectShow filters for the DirectShow graph during construction." )]
		public virtual global::Ixvotix.AudioLab.DSFilterItems AdditionalFilters
		{
			get
			{
				return __m_VCL_AdditionalFilters;
			}

			set
			{
				// The assigned collection serves only as the source for a new child wrapper and is
				// then disposed. The caller's object is therefore unusable after the assignment.
				IDisposable _old_filters = __m_VCL_AdditionalFilters;
				Remove_VCL_Child( __m_VCL_AdditionalFilters );
				__m_VCL_AdditionalFilters = new global::Ixvotix.AudioLab.DSFilterItems( this, "AdditionalFilters", value );
				global::Vcl.VclProperty.DisposeElement<IDisposable>( ref _old_filters );
				value.Dispose();
			}
		}

		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[global::System.ComponentModel.Browsable( false )]
		[global::System.ComponentModel.Description( "The DirechShow filters of the graph." )]
		public virtual global::Ixvotix.AudioLab.DSFilters Filters
		{
			get
			{
				return __m_VCL_Filters;
			}
		}

		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Browsable( true )]
		[global::System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
		[global::System.ComponentModel.DefaultValue( false )]
		[global::System.ComponentModel.Description( "Registers the graph into the Windows Running Object Table." )]
		public virtual bool Register
		{
			get
			{
				return __VCL_Getter_Register( false );
			}

			// With no handle, the value goes into storage, which is created on demand. It also
			// goes there whenever storage exists, even if a handle is present, so storage takes
			// precedence until VCL_PopulateFromStorage clears it. The native setter is called only
			// when there is a handle and no storage.
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Register.Set( value );
					return;
				}

				global::Ixvotix.AudioLab.LocalImports.DSGraph.DSGraphProperty_o_TDSGraph_o_SetProperty_o_Register( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order is an assigned stored value, then the native object, then the supplied
		/// default. For example, with no handle and nothing set, Register reads false. After
		/// Register = true is set without a handle, it reads true from storage.
		/// </summary>
		protected bool __VCL_Getter_Register( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Register.IsAssigned() )
				return __VCL_TMP_Storage__.Register.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return global::Ixvotix.AudioLab.LocalImports.DSGraph.DSGraphProperty_o_TDSGraph_o_GetProperty_o_Register( Get_Own_Handle() );

			return _default_value_;
		}

		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[global::System.ComponentModel.Browsable( false )]
		[global::System.ComponentModel.Description( "IMediaControl interface of the DirectShow graph." )]
		public virtual global::DirectShow.IMediaControl MediaControl
		{
			// This getter and the three after it ask the native side on every read, using the
			// current handle. Each returns whatever interface comes back through the out
			// parameter.
			get
			{
				global::DirectShow.IMediaControl res;
				global::Ixvotix.AudioLab.LocalImports.DSGraph.DSGraphProperty_o_TDSGraph_o_GetProperty_o_MediaControl( Get_Own_Handle(), out res );
				return res;
			}
		}

		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[global::System.ComponentModel.Browsable( false )]
		[global::System.ComponentModel.Description( "IMediaEvent interface of the DirectShow graph." )]
		public virtual global::DirectShow.IMediaEventEx MediaEvent
		{
			get
			{
				global::DirectShow.IMediaEventEx res;
				global::Ixvotix.AudioLab.LocalImports.DSGraph.DSGraphProperty_o_TDSGraph_o_GetProperty_o_MediaEvent( Get_Own_Handle(), out res );
				return res;
			}
		}

		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[global::System.ComponentModel.Browsable( false )]
		[global::System.ComponentModel.Description( "ICaptureGraphBuilder2 interface of the DirectShow graph." )]
		public virtual global::DirectShow.ICaptureGraphBuilder2 GraphBuilder
		{
			get
			{
				global::DirectShow.ICaptureGraphBuilder2 res;
				global::Ixvotix.AudioLab.LocalImports.DSGraph.DSGraphProperty_o_TDSGraph_o_GetProperty_o_GraphBuilder( Get_Own_Handle(), out res );
				return res;
			}
		}

		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[global::System.ComponentModel.Browsable( false )]
		[global::System.ComponentModel.Description( "IGraphBuilder interface of the DirectShow graph." )]
		public virtual global::DirectShow.IGraphBuilder Graph
		{
			get
			{
				global::DirectShow.IGraphBuilder res;
				global::Ixvotix.AudioLab.LocalImports.DSGraph.DSGraphProperty_o_TDSGraph_o_GetProperty_o_Graph( Get_Own_Handle(), out res );
				return res;
			}
		}

		public string[] GetFilterList()
		{
			// The native side fills a string list for the graph, and StringArrayList.GetStrings
			// turns it into a managed array.
			global::Ixvotix.IStringArrayList _list;
			global::Ixvotix.AudioLab.LocalImports.DSGraph.DSGraphProperty_o_TDSGraph_o_Method_o_GetFilterList( Get_Own_Handle(), out _list );
			return global::Ixvotix.StringArrayList.GetStrings( _list );
		}

		public bool SaveToFile( string AFileName )
		{
			// The file name and handle go straight to the native side, and its boolean result is
			// returned unchanged.
			return global::Ixvotix.AudioLab.LocalImports.DSGraph.DSGraphProperty_o_TDSGraph_o_Method_o_SaveToFile_o_String( Get_Own_Handle(), AFileName );
		}

		public override void _VCL_RegisterPins()
		{
			// GraphPin is registered before the base registers its own pins. _VCL_UnRegisterPins
			// below mirrors this with OWPinDeleted.
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_GraphPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_GraphPin );
			base._VCL_UnRegisterPins();
		}

		public override void VCL_DestroyIntStorage()
		{
			// Drops this object's storage and then the storage of both child wrappers before the
			// base drops its own. A stored Register value that was never populated is lost here.
			__VCL_TMP_Storage__ = null;
			__m_VCL_AdditionalFilters.VCL_DestroyIntStorage();
			__m_VCL_Filters.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Shared by every constructor. It creates the six event dispatchers, enters storage mode
		/// when the container has storage, and then either copies the pin, filter lists and
		/// Register from other or builds empty ones. Filters wraps the native filter list when a
		/// handle exists; otherwise it wraps a zero handle.
		/// </summary>
		private void _VCL_InitMembers( global::Vcl.IVclContainer container, global::Ixvotix.AudioLab.DSGraph other )
		{
			__m_VCL_OnError.Dispatch = new global::Ixvotix.AudioLab.LocalImports.DSGraph.__t_VCL_OnError( this );
			__m_VCL_OnWarning.Dispatch = new global::Ixvotix.AudioLab.LocalImports.DSGraph.__t_VCL_OnWarning( this );
			__m_VCL_OnGraphBuilt.Dispatch = new global::Ixvotix.AudioLab.LocalImports.DSGraph.__t_VCL_OnGraphBuilt( this );
			__m_VCL_OnDeviceLost.Dispatch = new global::Ixvotix.AudioLab.LocalImports.DSGraph.__t_VCL_OnDeviceLost( this );
			__m_VCL_OnAborted.Dispatch = new global::Ixvotix.AudioLab.LocalImports.DSGraph.__t_VCL_OnAborted( this );
			__m_VCL_OnStarvation.Dispatch = new global::Ixvotix.AudioLab.LocalImports.DSGraph.__t_VCL_OnStarvation( this );

			// A child of a container that is in storage mode starts in storage mode as well, so a
			// Register value copied or set now is held until population.
			if( container != null && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				__m_VCL_AdditionalFilters = new global::Ixvotix.AudioLab.DSFilterItems( this, "AdditionalFilters", other.AdditionalFilters );
				__m_VCL_GraphPin = new global::OpenWire.Proxy.SourcePin( this, "GraphPin", other.GraphPin );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_GraphPin );

				// The new Filters takes other.Filters as its source object in both branches and
				// differs only in the handle it wraps.
				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_Filters = new global::Ixvotix.AudioLab.DSFilters( this, global::Ixvotix.AudioLab.LocalImports.DSGraph.DSGraphProperty_o_TDSGraph_o_GetProperty_o_Filters( Get_Own_Handle() ), other.Filters );

				else
					__m_VCL_Filters = new global::Ixvotix.AudioLab.DSFilters( this, IntPtr.Zero, other.Filters );

				// A stored Register on other is copied only if it was assigned. Otherwise the
				// value is read from other only when other has storage or a handle; if it has
				// neither, this object keeps its default.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Register.IsAssigned() )
						Register = other.__VCL_TMP_Storage__.Register.Get();

				}

				else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
					Register = other.Register;

			}

			else
			{
				__m_VCL_AdditionalFilters = new global::Ixvotix.AudioLab.DSFilterItems( this, "AdditionalFilters" );
				__m_VCL_GraphPin = new global::OpenWire.Proxy.SourcePin( this, "GraphPin" );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_GraphPin );

				if( Get_Own_Handle() != IntPtr.Zero )
					__m_VCL_Filters = new global::Ixvotix.AudioLab.DSFilters( this, global::Ixvotix.AudioLab.LocalImports.DSGraph.DSGraphProperty_o_TDSGraph_o_GetProperty_o_Filters( Get_Own_Handle() ) );

				else
					__m_VCL_Filters = new global::Ixvotix.AudioLab.DSFilters( this, IntPtr.Zero );

			}
		}

		public DSGraph() :
			base()
		{
			// Storage is created before _VCL_InitMembers runs, so a standalone graph starts in
			// storage mode even though it has no container.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public DSGraph( global::Vcl.IVclContainer container ) : 
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DSGraph( global::Vcl.IVclContainer container, string property_name ) : 
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DSGraph( global::Vcl.IVclContainer container, string property_name, global::Ixvotix.AudioLab.DSGraph other ) : 
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DSGraph( global::Vcl.IVclContainer container, IntPtr handle ) : 
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public DSGraph( global::Vcl.IVclContainer container, IntPtr handle, global::Ixvotix.AudioLab.DSGraph other ) : 
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DSGraph( IntPtr handle ) : 
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		private void VCL_Int_ReleaseDelegates()
		{
			// For each event, the dispatcher is detached from the native handle, disposed and set
			// to null. The null checks make a second call do nothing.
			IntPtr _handle = Get_Own_Handle();
			if( __m_VCL_OnError.Dispatch != null )
			{
				__m_VCL_OnError.Dispatch.ClearReff( _handle );
				__m_VCL_OnError.Dispatch.Dispose();
				__m_VCL_OnError.Dispatch = null;
			}

			if( __m_VCL_OnWarning.Dispatch != null )
			{
				__m_VCL_OnWarning.Dispatch.ClearReff( _handle );
				__m_VCL_OnWarning.Dispatch.Dispose();
				__m_VCL_OnWarning.Dispatch = null;
			}

			if( __m_VCL_OnGraphBuilt.Dispatch != null )
			{
				__m_VCL_OnGraphBuilt.Dispatch.ClearReff( _handle );
				__m_VCL_OnGraphBuilt.Dispatch.Dispose();
				__m_VCL_OnGraphBuilt.Dispatch = null;
			}

			if( __m_VCL_OnDeviceLost.Dispatch != null )
			{
				__m_VCL_OnDeviceLost.Dispatch.ClearReff( _handle );
				__m_VCL_OnDeviceLost.Dispatch.Dispose();
				__m_VCL_OnDeviceLost.Dispatch = null;
			}

			if( __m_VCL_OnAborted.Dispatch != null )
			{
				__m_VCL_OnAborted.Dispatch.ClearReff( _handle );
				__m_VCL_OnAborted.Dispatch.Dispose();
				__m_VCL_OnAborted.Dispatch = null;
			}

			if( __m_VCL_OnStarvation.Dispatch != null )
			{
				__m_VCL_OnStarvation.Dispatch.ClearReff( _handle );
				__m_VCL_OnStarvation.Dispatch.Dispose();
				__m_VCL_OnStarvation.Dispatch = null;
			}
		}

		~DSGraph()
		{
			Dispose( false );
		}

		/// <summary>
		/// When disposing is false, the event dispatchers are left alone. The pin and child
		/// wrappers are released in both cases, with the pin handed to OWPinDispose before its
		/// field is disposed.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
				VCL_Int_ReleaseDelegates();

			global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_GraphPin );
			global::Vcl.VclProperty.DisposeElement( ref __m_VCL_AdditionalFilters );
			global::Vcl.VclProperty.DisposeElement( ref __m_VCL_GraphPin );
			global::Vcl.VclProperty.DisposeElement( ref __m_VCL_Filters );
			base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// Holds Register for one object while no native object can take it. VclTmpStorage records
		/// whether a value was assigned, so an unset value falls through to the native object or
		/// the default.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public global::Vcl.VclTmpStorage<bool> Register;
		}
	}
}
