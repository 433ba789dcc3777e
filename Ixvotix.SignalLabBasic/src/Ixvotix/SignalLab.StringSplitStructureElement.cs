/*
 * Wraps a native split structure element that has one OpenWire source pin and a ValueReceived
 * event using the TextEvent delegate type. _VCL_InitMembers, called by every constructor after the
 * base constructor, sets up the event dispatcher and creates and registers the pin. Subscribing or
 * unsubscribing changes a managed delegate chain, whose whole content goes with the native handle
 * to the dispatcher. The dispatcher's nested LocalImports class then sets or clears the native
 * callback. Releasing that callback happens only on explicit disposal, while the pin is disposed
 * either way.
 */
namespace Ixvotix
{
namespace SignalLab
{
	[global::System.ComponentModel.ToolboxItem(false)]
	public class StringSplitStructureElement : Ixvotix.SignalLab.TypedSplitStructureElement
	{
		static StringSplitStructureElement()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TSLStringSplitStructureElement", "Ixvotix.SignalLab.StringSplitStructureElement" );

		}

		/// <summary>
		/// Calling this empty static method is enough to run the static constructor, so the type's
		/// name registration can happen before any instance exists.
		/// </summary>
		public static void ____ForceInit____()
		{

		}

		/// <summary>
		/// Skips the dispatcher check for a zero handle; otherwise the handle and the handlers
		/// gathered so far go to CheckReff before the base class populates.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
		  	global::System.IntPtr hHandle = this.Get_Own_Handle();
			if( hHandle != global::System.IntPtr.Zero )
			{
				__m_VCL_OnValueReceived.Dispatch.CheckReff( hHandle, __m_VCL_OnValueReceived.Value );
			}
			base.VCL_PopulateFromStorage();
		}

		[global::System.ComponentModel.Browsable( true )]
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Category("OpenWire")]
		public virtual global::OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}
			// The replaced pin is held in a local and disposed only once its successor, created
			// from the assigned value, is registered.
			set
			{
			    global::OpenWire.Proxy.SourcePin temp = OutputPin;
			    global::Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new global::OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				temp.Dispose();
			}
		} // OutputPin
		private global::OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

		/// <summary>
		/// Stores the managed TextEvent chain alongside the dispatcher that mirrors it to native
		/// code; the dispatcher lives from _VCL_InitMembers to VCL_Int_ReleaseDelegates.
		/// </summary>
		private global::Vcl.VclEventStorage<Ixvotix.BasicLab.TextEvent, Ixvotix.SignalLab.LocalImports.StringSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;
		public event global::Ixvotix.BasicLab.TextEvent ValueReceived
		{
			add
			{
				// Because temp refers to the field itself, the combined chain is stored there
				// directly, and AddReff sees every subscribed handler.
				ref global::Vcl.VclEventStorage<Ixvotix.BasicLab.TextEvent, Ixvotix.SignalLab.LocalImports.StringSplitStructureElement.__t_VCL_OnValueReceived> temp = ref __m_VCL_OnValueReceived;
				temp.Value = (Ixvotix.BasicLab.TextEvent)global::System.Delegate.Combine( temp.Value, value );
				__m_VCL_OnValueReceived.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
			remove
			{
				ref global::Vcl.VclEventStorage<Ixvotix.BasicLab.TextEvent, Ixvotix.SignalLab.LocalImports.StringSplitStructureElement.__t_VCL_OnValueReceived> temp = ref __m_VCL_OnValueReceived;
				// If the handler was never added the chain stays as it was; if it was the last one
				// the chain becomes null, and RemoveReff is called with that value.
				temp.Value = (Ixvotix.BasicLab.TextEvent)global::System.Delegate.Remove( temp.Value, value );
				__m_VCL_OnValueReceived.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
		} // ValueReceived

		/// <summary>
		/// Mirrors _VCL_UnRegisterPins, which deletes this element's pin before the base class
		/// removes its own.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}
		/// <summary>
		/// The dispatcher is built before the pin because the event accessors and
		/// VCL_PopulateFromStorage use it. With other, the pin is built from other's OutputPin;
		/// otherwise a fresh pin is made.
		/// </summary>
		private void _VCL_InitMembers( global::Vcl.IVclContainer container, StringSplitStructureElement other )
		{
			__m_VCL_OnValueReceived.Dispatch = new Ixvotix.SignalLab.LocalImports.StringSplitStructureElement.__t_VCL_OnValueReceived( this );
			if( other != null )
			{
				__m_VCL_OutputPin = new global::OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			}
			else
			{
				__m_VCL_OutputPin = new global::OpenWire.Proxy.SourcePin( this, "OutputPin" );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			}
		}
		public StringSplitStructureElement() 
		{
			_VCL_InitMembers( null, null );

		}
		public StringSplitStructureElement(global::Vcl.IVclContainer container) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public StringSplitStructureElement(global::Vcl.IVclContainer container, string property_name) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public StringSplitStructureElement(global::Vcl.IVclContainer container, string property_name, StringSplitStructureElement other) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		public StringSplitStructureElement(global::Vcl.IVclContainer container, global::System.IntPtr handle) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public StringSplitStructureElement(global::Vcl.IVclContainer container, global::System.IntPtr handle, StringSplitStructureElement other) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		public StringSplitStructureElement(global::System.IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		/// <summary>
		/// After the native callback is cleared and the dispatcher disposed, Dispatch becomes null,
		/// so calling this again has no effect.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
		  	global::System.IntPtr hHandle = this.Get_Own_Handle();
			if( __m_VCL_OnValueReceived.Dispatch != null )
			{
				__m_VCL_OnValueReceived.Dispatch.ClearReff( hHandle );
				__m_VCL_OnValueReceived.Dispatch.Dispose();
				__m_VCL_OnValueReceived.Dispatch = null;
			}
		}
		~StringSplitStructureElement()
		{
			this.Dispose(false);
		}
        /// <summary>
        /// Delegate release runs only for explicit disposal; the pin is disposed and the base class
        /// called on both paths, with the base last.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            if (disposing)
            {
                VCL_Int_ReleaseDelegates();
            }

            global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			global::Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );

			base.__INT_Disposed(disposing);
        }

	} // StringSplitStructureElement
} // SignalLab
namespace SignalLab
{ 
	namespace LocalImports
	{
		/// <summary>
		/// Declares the native package functions used by this element; SetLastError=true preserves
		/// each call's native error code.
		/// </summary>
		class StringSplitStructureElement
		{
			[global::System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLStringSplitStructureElement_o_GetProperty_o_OutputPin", SetLastError=true)]
			unsafe public static extern System.IntPtr SLStructure_o_TSLStringSplitStructureElement_o_GetProperty_o_OutputPin(System.IntPtr _Instance)		/* Function */;

			[global::System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLStringSplitStructureElement_o_SetProperty_o_OutputPin", SetLastError=true)]
			unsafe public static extern void SLStructure_o_TSLStringSplitStructureElement_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value)		/* Function */;

			/// <summary>
			/// Provides the install and clear calls that the inherited TextEvent handler base uses
			/// for this element type.
			/// </summary>
			internal class __t_VCL_OnValueReceived : global::Ixvotix.BasicLab._TSLTextEvent_EventHandler_
			{
				[global::System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLStringSplitStructureElement_o_SetProperty_o_OnValueReceived", SetLastError=true)]
				unsafe private static extern System.IntPtr SLStructure_o_TSLStringSplitStructureElement_o_SetProperty_o_OnValueReceived(System.IntPtr _Instance, Ixvotix.BasicLab._TSLTextEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance)		/* Function */;

				[global::System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLStringSplitStructureElement_o_ClearProperty_o_OnValueReceived", SetLastError=true)]
				unsafe private static extern void SLStructure_o_TSLStringSplitStructureElement_o_ClearProperty_o_OnValueReceived(System.IntPtr _Instance)		/* Function */;

				public __t_VCL_OnValueReceived( object aOwner ) : base( aOwner ) {}

				/// <summary>
				/// Only a function pointer for aDelegate reaches native code, so the delegate must
				/// remain referenced while installed; the value the setter returns is not used.
				/// </summary>
				protected override void RegisterDelegate( global::System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLTextEvent_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance )
				{
					SLStructure_o_TSLStringSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
				}

				protected override void ClearDelegate( global::System.IntPtr aVCLHandle )
				{
					SLStructure_o_TSLStringSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
				}
			}; // __t_VCL_OnValueReceived

		}; // StringSplitStructureElement
	}
} // SignalLab
} // Ixvotix
