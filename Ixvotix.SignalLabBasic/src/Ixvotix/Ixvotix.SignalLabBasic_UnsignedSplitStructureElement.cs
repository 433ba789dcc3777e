/*
 * Wraps a native split-structure element that reports unsigned values. It exposes an OutputPin for
 * OpenWire and a ValueReceived event. All constructors share one setup step, which creates the
 * event dispatcher, then builds and registers the pin, copying from another element's pin if one
 * is supplied. Handlers added or removed through the event are combined into stored state, and the
 * dispatcher receives the result along with the native handle. Native calls live in the nested
 * LocalImports class. On disposal the callback is released for an explicit dispose, the pin is
 * unregistered and disposed, and the base class finishes.
 */
namespace Ixvotix
{
namespace SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	public class UnsignedSplitStructureElement :
		Ixvotix.SignalLab.TypedSplitStructureElement
	{
		private OpenWire.Proxy.SourcePin	__m_VCL_OutputPin;

		/// <summary>
		/// Adds the native class name and this type's full name to the global map; a static
		/// constructor runs only once per type.
		/// </summary>
		static UnsignedSplitStructureElement()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TSLUnsignedSplitStructureElement", "Ixvotix.SignalLab.UnsignedSplitStructureElement" );
		}

		/// <summary>
		/// Calling this empty method is enough to trigger the static constructor and so the name
		/// registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Shared setup for every constructor. The dispatcher comes first because the add and
		/// remove accessors call Dispatch with no null check. The pin is built from other.OutputPin
		/// when other is non-null, and is new otherwise.
		/// </summary>
		private void	_VCL_InitMembers( global::Vcl.IVclContainer container, UnsignedSplitStructureElement other )
		{
			__m_VCL_OnValueReceived.Dispatch = new LocalImports.UnsignedSplitStructureElement.__t_VCL_OnValueReceived( this );

			if( other != null )
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin((global::Vcl.IPinContainer)this, "OutputPin", other.OutputPin );
			else
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin((global::Vcl.IPinContainer)this, "OutputPin" );

			// Reached from both branches, so every constructed element has its pin registered.
			OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)(__m_VCL_OutputPin));

		}

		public UnsignedSplitStructureElement()
		{
			_VCL_InitMembers( null, null );
		}

		public UnsignedSplitStructureElement(global::Vcl.IVclContainer container) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public UnsignedSplitStructureElement(global::Vcl.IVclContainer container, string property_name) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		/// <summary>
		/// Passing another element here makes both the base and the new pin start from that
		/// element; the overloads without it pass null.
		/// </summary>
		public UnsignedSplitStructureElement(global::Vcl.IVclContainer container, string property_name, UnsignedSplitStructureElement other) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public UnsignedSplitStructureElement(global::Vcl.IVclContainer container, System.IntPtr handle) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public UnsignedSplitStructureElement(global::Vcl.IVclContainer container, System.IntPtr handle, UnsignedSplitStructureElement other) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public UnsignedSplitStructureElement(System.IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Clears the native callback tied to this handle, then disposes the dispatcher and sets it
		/// to null; a second call finds null and returns.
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
		/// Calls dispose with false, so the delegate release step is skipped but the pin is still
		/// disposed.
		/// </summary>
		~UnsignedSplitStructureElement()
		{
			Dispose( false );
		}

		/// <summary>
		/// Only an explicit dispose releases the callback. The pin is always unregistered through
		/// OWPinDispose and then disposed, and the base class runs after both.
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
			// The recheck against the stored handler needs a live native handle, so a zero handle
			// skips it.
			System.IntPtr instance = Get_Own_Handle();
			if( instance != System.IntPtr.Zero )
				__m_VCL_OnValueReceived.Dispatch.CheckReff( instance, __m_VCL_OnValueReceived.Value );
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Delegate.Combine and Delegate.Remove build the new chain, and the full chain is passed
		/// on with the current handle. When the last handler is removed, Value becomes null and
		/// that null is what RemoveReff gets.
		/// </summary>
		public event Ixvotix.BasicLab.UnsignedValueNotify ValueReceived
		{
			add
			{
				__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.UnsignedValueNotify)System.Delegate.Combine( __m_VCL_OnValueReceived.Value, value ); __m_VCL_OnValueReceived.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}

			remove
			{
				__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.UnsignedValueNotify)System.Delegate.Remove( __m_VCL_OnValueReceived.Value, value ); __m_VCL_OnValueReceived.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
		}

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("OpenWire")]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			// The old pin is kept in Temp while the field is released through DisposeElement. A
			// new pin linked to the assigned value is then created and registered, and Temp is
			// disposed last.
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
		/// Registers the output pin, then lets the base register its pins.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)(__m_VCL_OutputPin));
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Tells OpenWire the output pin is deleted before the base unregisters the rest.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted((OpenWire.Proxy.Pin)(__m_VCL_OutputPin));
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Holds the managed handler chain in Value and the native bridge in Dispatch; the event
		/// accessors, the storage reload and disposal all work on it.
		/// </summary>
		private global::Vcl.VclEventStorage<Ixvotix.BasicLab.UnsignedValueNotify, LocalImports.UnsignedSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;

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
	/// Native imports for this element type from the package library; the OutputPin imports take
	/// the native instance handle.
	/// </summary>
	internal class UnsignedSplitStructureElement
	{
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUnsignedSplitStructureElement_o_GetProperty_o_OutputPin", SetLastError = true )]
		public static extern System.IntPtr SLStructure_o_TSLUnsignedSplitStructureElement_o_GetProperty_o_OutputPin(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUnsignedSplitStructureElement_o_SetProperty_o_OutputPin", SetLastError = true )]
		public static extern void SLStructure_o_TSLUnsignedSplitStructureElement_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);

		/// <summary>
		/// Bridges the unsigned notify handler to native code. Its overrides forward registration
		/// and clearing to the OnValueReceived set and clear imports.
		/// </summary>
		internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLUnsignedValueNotify_EventHandler_
		{
			[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUnsignedSplitStructureElement_o_SetProperty_o_OnValueReceived", SetLastError = true)]
			private static extern System.IntPtr SLStructure_o_TSLUnsignedSplitStructureElement_o_SetProperty_o_OnValueReceived( System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );
			[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLUnsignedSplitStructureElement_o_ClearProperty_o_OnValueReceived", SetLastError = true)]
			private static extern void SLStructure_o_TSLUnsignedSplitStructureElement_o_ClearProperty_o_OnValueReceived( System.IntPtr _Instance );

			protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				SLStructure_o_TSLUnsignedSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				SLStructure_o_TSLUnsignedSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
			}

			/// <summary>
			/// The owner is the managed element that created this dispatcher in its member setup.
			/// </summary>
			public __t_VCL_OnValueReceived( object aOwner ) : base( aOwner ) {}
		}

	}
} // LocalImports
} // SignalLab
} // Ixvotix
