/*
 * Wraps a native split-structure element that delivers float values, and gives managed code its
 * output pin and a ValueReceived event. Every constructor runs the shared member setup. That setup
 * creates the event dispatcher and an OutputPin that is registered at once, and it copies the pin
 * from another element when one is given. Adding or removing a handler updates the stored
 * delegate, then hands the combined delegate and the element's native handle to the dispatcher.
 * The nested LocalImports class holds the native calls that set or clear that callback. Disposal
 * releases the callback only on an explicit dispose, then disposes the pin before the base class.
 */
namespace Ixvotix
{
namespace SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	public class FloatSplitStructureElement :
		Ixvotix.SignalLab.TypedSplitStructureElement
	{
		private OpenWire.Proxy.SourcePin	__m_VCL_OutputPin;

		/// <summary>
		/// Maps the native class name to this managed type name in the global map, once per type.
		/// </summary>
		static FloatSplitStructureElement()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TSLFloatSplitStructureElement", "Ixvotix.SignalLab.FloatSplitStructureElement" );
		}

		/// <summary>
		/// The body is empty, but calling any static member makes the static constructor above run
		/// first, so the name mapping is in place.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Every constructor calls this. The dispatcher must exist before anyone subscribes,
		/// because the add and remove accessors use it without a null check. A non-null other seeds
		/// the new pin from other.OutputPin; otherwise a fresh pin named "OutputPin" is built.
		/// </summary>
		private void	_VCL_InitMembers( global::Vcl.IVclContainer container, FloatSplitStructureElement other )
		{
			__m_VCL_OnValueReceived.Dispatch = new LocalImports.FloatSplitStructureElement.__t_VCL_OnValueReceived( this );

			if( other != null )
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin((global::Vcl.IPinContainer)this, "OutputPin", other.OutputPin );
			else
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin((global::Vcl.IPinContainer)this, "OutputPin" );

			// Both branches reach this line, so the pin is registered with OpenWire whichever way
			// it was built.
			OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)(__m_VCL_OutputPin));

		}

		public FloatSplitStructureElement()
		{
			_VCL_InitMembers( null, null );
		}

		public FloatSplitStructureElement(global::Vcl.IVclContainer container) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public FloatSplitStructureElement(global::Vcl.IVclContainer container, string property_name) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		/// <summary>
		/// Only the overloads that take another element pass it on; all others pass null and start
		/// with a fresh pin.
		/// </summary>
		public FloatSplitStructureElement(global::Vcl.IVclContainer container, string property_name, FloatSplitStructureElement other) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public FloatSplitStructureElement(global::Vcl.IVclContainer container, System.IntPtr handle) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public FloatSplitStructureElement(global::Vcl.IVclContainer container, System.IntPtr handle, FloatSplitStructureElement other) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public FloatSplitStructureElement(System.IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Clears the native callback for this element's handle, then disposes and nulls the
		/// dispatcher. The null check makes a second call do nothing.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			System.IntPtr instance = Get_Own_Handle();
			if( __m_VCL_OnValueReceived.Dispatch != null )
			{
				__m_VCL_OnValueReceived.Dispatch.ClearReff( instance );
				__m_VCL_OnValueReceived.Dispatch.Dispose();
				__m_VCL_OnValueReceived.Dispatch = null;
			}
		}

		/// <summary>
		/// Disposes with false, so the delegate release is skipped here while the pin is still torn
		/// down.
		/// </summary>
		~FloatSplitStructureElement()
		{
			Dispose( false );
		}

		/// <summary>
		/// With disposing true, the native callback is released first. On both paths the pin is
		/// unregistered through OWPinDispose, disposed through DisposeElement, and the base class
		/// runs last.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}
			OpenWire.Proxy.Pin.OWPinDispose((OpenWire.Proxy.Pin)(__m_VCL_OutputPin));
			global::Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing );
		}

	// Virtual Methods
		public override void VCL_PopulateFromStorage()
		{
			// After loading from storage, checks the stored handler against the native handle. A
			// zero handle means there is no native object, so the check is skipped.
			System.IntPtr instance = Get_Own_Handle();
			if( instance != System.IntPtr.Zero )
				__m_VCL_OnValueReceived.Dispatch.CheckReff( instance, __m_VCL_OnValueReceived.Value );
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Each accessor updates the combined delegate first and then passes the whole combined
		/// delegate to the dispatcher, not the single handler. Removing the last handler leaves
		/// Value null, and RemoveReff then receives null.
		/// </summary>
		public event Ixvotix.BasicLab.FloatValueNotify ValueReceived
		{
			add
			{
				__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.FloatValueNotify)System.Delegate.Combine( __m_VCL_OnValueReceived.Value, value ); __m_VCL_OnValueReceived.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}

			remove
			{
				__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.FloatValueNotify)System.Delegate.Remove( __m_VCL_OnValueReceived.Value, value ); __m_VCL_OnValueReceived.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("OpenWire")]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			// Keeps the current pin in Temp, builds a new pin linked to the assigned value, and
			// registers it; only then is the old pin disposed.
			set
			{

				OpenWire.Proxy.SourcePin Temp = OutputPin;
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin((global::Vcl.IPinContainer)this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)(__m_VCL_OutputPin));
				Temp.Dispose();
			}

			get
			{
				return __m_VCL_OutputPin;
			}

		}

		/// <summary>
		/// Registers this class's own pin before the base registers the pins it holds.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)(__m_VCL_OutputPin));
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Reports the output pin as deleted to OpenWire, then lets the base unregister its pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted((OpenWire.Proxy.Pin)(__m_VCL_OutputPin));
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Pairs the managed delegate (Value) with the dispatcher (Dispatch) that links it to the
		/// native OnValueReceived callback; both are used by the event accessors and by disposal.
		/// </summary>
		private global::Vcl.VclEventStorage<Ixvotix.BasicLab.FloatValueNotify, LocalImports.FloatSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;

	}
} // SignalLab
} // Ixvotix

namespace Ixvotix
{
namespace SignalLab
{
namespace LocalImports
{
	/// <summary>
	/// Native entry points for this element type, all in one package library. The OutputPin imports
	/// take the native instance handle.
	/// </summary>
	internal class FloatSplitStructureElement
	{
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLFloatSplitStructureElement_o_GetProperty_o_OutputPin", SetLastError = true )]
		public static extern System.IntPtr SLStructure_o_TSLFloatSplitStructureElement_o_GetProperty_o_OutputPin(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLFloatSplitStructureElement_o_SetProperty_o_OutputPin", SetLastError = true )]
		public static extern void SLStructure_o_TSLFloatSplitStructureElement_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);

		/// <summary>
		/// Dispatcher for the float notify event; its two overrides forward registering and
		/// clearing the callback to the native OnValueReceived set and clear calls.
		/// </summary>
		internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLFloatValueNotify_EventHandler_
		{
			[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLFloatSplitStructureElement_o_SetProperty_o_OnValueReceived", SetLastError = true)]
			private static extern System.IntPtr SLStructure_o_TSLFloatSplitStructureElement_o_SetProperty_o_OnValueReceived( System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );
			[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLFloatSplitStructureElement_o_ClearProperty_o_OnValueReceived", SetLastError = true)]
			private static extern void SLStructure_o_TSLFloatSplitStructureElement_o_ClearProperty_o_OnValueReceived( System.IntPtr _Instance );

			protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				SLStructure_o_TSLFloatSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				SLStructure_o_TSLFloatSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
			}

			/// <summary>
			/// The owner is the managed element, passed as this by the member setup.
			/// </summary>
			public __t_VCL_OnValueReceived( object aOwner ) : base( aOwner ) {}
		}

	}
} // LocalImports
} // SignalLab
} // Ixvotix
