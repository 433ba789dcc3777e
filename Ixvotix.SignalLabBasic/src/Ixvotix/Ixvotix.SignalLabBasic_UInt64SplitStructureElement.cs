/*
 * Wraps a native split-structure element whose notifications carry UInt64 values. It gives managed
 * code an OutputPin and a ValueReceived event. Construction always goes through the shared member
 * setup, which makes the event dispatcher and then creates and registers the pin, optionally based
 * on another element's pin. The event accessors keep the combined delegate and pass it with the
 * native handle to the dispatcher. The nested LocalImports class turns that into native set and
 * clear calls. Tear-down clears the callback on an explicit dispose, then unregisters and disposes
 * the pin, and calls the base last.
 */
namespace Ixvotix
{
namespace SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	public class UInt64SplitStructureElement :
		Ixvotix.SignalLab.TypedSplitStructureElement
	{
		private OpenWire.Proxy.SourcePin	__m_VCL_OutputPin;

		/// <summary>
		/// Registers the native-to-managed class name pair once, before this type is first used.
		/// </summary>
		static UInt64SplitStructureElement()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TSLUInt64SplitStructureElement", "Ixvotix.SignalLab.UInt64SplitStructureElement" );
		}

		/// <summary>
		/// Empty on purpose: any call to it guarantees the static constructor has already run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Builds the dispatcher before the pin, and before any subscription can happen, since the
		/// event accessors call Dispatch directly. If other is given, the pin starts from
		/// other.OutputPin; if not, a new pin named "OutputPin" is created.
		/// </summary>
		private void	_VCL_InitMembers( global::Vcl.IVclContainer container, UInt64SplitStructureElement other )
		{
			__m_VCL_OnValueReceived.Dispatch = new LocalImports.UInt64SplitStructureElement.__t_VCL_OnValueReceived( this );

			if( other != null )
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin((global::Vcl.IPinContainer)this, "OutputPin", other.OutputPin );
			else
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin((global::Vcl.IPinContainer)this, "OutputPin" );

			// Registration happens after either branch, so a freshly built element always has its
			// pin known to OpenWire.
			OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)(__m_VCL_OutputPin));

		}

		public UInt64SplitStructureElement()
		{
			_VCL_InitMembers( null, null );
		}

		public UInt64SplitStructureElement(global::Vcl.IVclContainer container) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public UInt64SplitStructureElement(global::Vcl.IVclContainer container, string property_name) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		/// <summary>
		/// The two overloads that accept another element forward it to the base and to the member
		/// setup; the rest pass null.
		/// </summary>
		public UInt64SplitStructureElement(global::Vcl.IVclContainer container, string property_name, UInt64SplitStructureElement other) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public UInt64SplitStructureElement(global::Vcl.IVclContainer container, System.IntPtr handle) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public UInt64SplitStructureElement(global::Vcl.IVclContainer container, System.IntPtr handle, UInt64SplitStructureElement other) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public UInt64SplitStructureElement(System.IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Guarded by the null check, so repeated calls are harmless. It clears the native callback
		/// for the current handle, then disposes and drops the dispatcher.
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
		/// Runs the dispose path with false, which skips the delegate release but still disposes
		/// the pin.
		/// </summary>
		~UInt64SplitStructureElement()
		{
			Dispose( false );
		}

		/// <summary>
		/// Release order matters: the callback first (explicit dispose only), then OWPinDispose and
		/// DisposeElement for the pin, and the base class last.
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
			// A handle of zero means there is no native object yet, so the stored handler is
			// rechecked only when a handle exists.
			System.IntPtr instance = Get_Own_Handle();
			if( instance != System.IntPtr.Zero )
				__m_VCL_OnValueReceived.Dispatch.CheckReff( instance, __m_VCL_OnValueReceived.Value );
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// The stored Value is updated before the dispatcher is told, and the dispatcher always
		/// receives the full combined delegate. Adding a handler twice puts it twice in the list;
		/// removing the only handler sets Value to null.
		/// </summary>
		public event Ixvotix.BasicLab.UInt64ValueNotify ValueReceived
		{
			add
			{
				__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.UInt64ValueNotify)System.Delegate.Combine( __m_VCL_OnValueReceived.Value, value ); __m_VCL_OnValueReceived.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}

			remove
			{
				__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.UInt64ValueNotify)System.Delegate.Remove( __m_VCL_OnValueReceived.Value, value ); __m_VCL_OnValueReceived.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("OpenWire")]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			// Remembers the current pin in Temp and disposes the field through DisposeElement. It
			// then creates and registers a pin linked to the assigned value, and disposes Temp at
			// the end.
			set
			{

				OpenWire.Proxy.SourcePin Temp = OutputPin;
				global::Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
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
		/// Adds this element's pin to OpenWire, then continues with the base registration.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)(__m_VCL_OutputPin));
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Marks the pin as deleted in OpenWire before the base unregisters its own pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted((OpenWire.Proxy.Pin)(__m_VCL_OutputPin));
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Storage shared by the event accessors, the storage reload and disposal: Value is the
		/// managed delegate chain, and Dispatch is the bridge to the native callback.
		/// </summary>
		private global::Vcl.VclEventStorage<Ixvotix.BasicLab.UInt64ValueNotify, LocalImports.UInt64SplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;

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
	/// Imports from the package library for this element type; the pin get and set entries take the
	/// native instance handle.
	/// </summary>
	internal class UInt64SplitStructureElement
	{
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUInt64SplitStructureElement_o_GetProperty_o_OutputPin", SetLastError = true )]
		public static extern System.IntPtr SLStructure_o_TSLUInt64SplitStructureElement_o_GetProperty_o_OutputPin(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUInt64SplitStructureElement_o_SetProperty_o_OutputPin", SetLastError = true )]
		public static extern void SLStructure_o_TSLUInt64SplitStructureElement_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);

		/// <summary>
		/// Handler bridge for the UInt64 notify type. RegisterDelegate and ClearDelegate map to the
		/// native OnValueReceived set and clear entry points.
		/// </summary>
		internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLUInt64ValueNotify_EventHandler_
		{
			[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUInt64SplitStructureElement_o_SetProperty_o_OnValueReceived", SetLastError = true)]
			private static extern System.IntPtr SLStructure_o_TSLUInt64SplitStructureElement_o_SetProperty_o_OnValueReceived( System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );
			[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUInt64SplitStructureElement_o_ClearProperty_o_OnValueReceived", SetLastError = true)]
			private static extern void SLStructure_o_TSLUInt64SplitStructureElement_o_ClearProperty_o_OnValueReceived( System.IntPtr _Instance );

			protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				SLStructure_o_TSLUInt64SplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				SLStructure_o_TSLUInt64SplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
			}

			/// <summary>
			/// Receives the owning managed element from the member setup.
			/// </summary>
			public __t_VCL_OnValueReceived( object aOwner ) : base( aOwner ) {}
		}

	}
} // LocalImports
} // SignalLab
} // Ixvotix
