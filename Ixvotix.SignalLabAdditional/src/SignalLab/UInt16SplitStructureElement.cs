/*
 * Wraps a native split-structure element that emits 16-bit unsigned values. Its output pin is
 * exposed as an OpenWire source-pin proxy, and its value notification as a .NET event. Managed
 * handlers live in an event storage whose dispatcher is created by every constructor, and that
 * dispatcher forwards subscription changes to the native side through the imported entry points of
 * the nested LocalImports class. The pin is built and registered during construction,
 * re-registered or marked deleted through the pin overrides, and disposed with the element. Native
 * callbacks are attached on subscription and checked again when the element is populated from
 * storage.
 */
using System;
using Vcl;
using System.Runtime.InteropServices;
using OpenWire;


namespace Ixvotix.SignalLab
{
	[System.ComponentModel.Description( "16 bit Unsigned Integer Split Structure Element" )]
	[System.ComponentModel.ToolboxItem( false )]
	public class UInt16SplitStructureElement : TypedSplitStructureElement
	{
		/// <summary>
		/// Proxy for the native output pin; the OutputPin setter replaces it wholesale and
		/// __INT_Disposed releases it.
		/// </summary>
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		[System.ComponentModel.Description( "Occurs when a data is extracted." )]
		public 
		event UInt16ValueNotify ValueReceived
		{
			add
			{
				// The new handler is combined into the stored multicast delegate first, so AddReff
				// receives the full updated list together with the native handle.
				__m_VCL_OnValueReceived.Value = (Ixvotix.SignalLab.UInt16ValueNotify)Delegate.Combine( __m_VCL_OnValueReceived.Value, value );
				__m_VCL_OnValueReceived.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
			remove
			{
				// Value becomes null once the last handler is removed, and that result is what
				// RemoveReff receives.
				__m_VCL_OnValueReceived.Value = (Ixvotix.SignalLab.UInt16ValueNotify)Delegate.Remove( __m_VCL_OnValueReceived.Value, value );
				__m_VCL_OnValueReceived.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
		}
		/// <summary>
		/// Holds the managed delegate (Value) and the native-facing dispatcher (Dispatch); Dispatch
		/// is null until _VCL_InitMembers runs and again after VCL_Int_ReleaseDelegates.
		/// </summary>
		private VclEventStorage<Ixvotix.SignalLab.UInt16ValueNotify, Ixvotix.SignalLab.LocalImports.UInt16SplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived = new VclEventStorage<Ixvotix.SignalLab.UInt16ValueNotify, Ixvotix.SignalLab.LocalImports.UInt16SplitStructureElement.__t_VCL_OnValueReceived>();
		public override void VCL_PopulateFromStorage()
		{
			IntPtr own_handle = Get_Own_Handle();
            
            // The dispatcher re-checks the native callback against the stored handlers only when a
            // native handle exists; with a zero handle only the base populates.
            if( own_handle != IntPtr.Zero )
			{
                __m_VCL_OnValueReceived.Dispatch.CheckReff( own_handle, __m_VCL_OnValueReceived.Value );
			}
            
			base.VCL_PopulateFromStorage();
		}
		
		static UInt16SplitStructureElement()
		{
			// Maps the native class name to this managed type name in TGlobalMap once, when the
			// static constructor runs.
			TGlobalMap.RegisterVclName( "TSLUInt16SplitStructureElement", "Ixvotix.SignalLab.UInt16SplitStructureElement" );
		}
		/// <summary>
		/// Has an empty body, so calling it only forces the static constructor, and thus the name
		/// registration, to run.
		/// </summary>
		public static new void ____ForceInit____()
		{
			
		}
		
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Category( "OpenWire" )]
		[System.ComponentModel.Description( "The 64 bit Unsigned Integer output pin of the element." )]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}
			
			set
			{
				// The old proxy is captured before the field is disposed and replaced. The new
				// proxy is built from the assigned value and registered, and then Dispose is
				// called on the captured old one.
				OpenWire.Proxy.SourcePin OldValue = OutputPin;
                Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				OldValue.Dispose();
			}
		}
		
		public override void _VCL_RegisterPins()
		{
            // Registers this element's pin before the base registers inherited pins.
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}
		
		
		public override void _VCL_UnRegisterPins()
		{
			// Marks the pin deleted in OpenWire, then lets the base unregister its own pins.
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}
		
		
		/// <summary>
		/// Shared by every constructor: it creates the event dispatcher bound to this element, then
		/// builds and registers the output pin.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, UInt16SplitStructureElement other )
		{
			__m_VCL_OnValueReceived.Dispatch = new Ixvotix.SignalLab.LocalImports.UInt16SplitStructureElement.__t_VCL_OnValueReceived( this );
			
			if( other != null )
			{
				// When constructing from another element, the pin is built from other's OutputPin;
				// otherwise a fresh pin named "OutputPin" is created.
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				return;
			}
			
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		}
		
		
		public UInt16SplitStructureElement() : base()
		{
			_VCL_InitMembers( null, null );
		}
		
		public UInt16SplitStructureElement(IVclContainer container) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		
		public UInt16SplitStructureElement(IVclContainer container, string property_name) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		public UInt16SplitStructureElement(IVclContainer container, string property_name, UInt16SplitStructureElement other) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public UInt16SplitStructureElement(IVclContainer container, IntPtr handle) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		
		public UInt16SplitStructureElement(IVclContainer container, IntPtr handle, UInt16SplitStructureElement other) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		
		public UInt16SplitStructureElement(System.IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		
        /// <summary>
        /// Clears the native callback for this handle, disposes the dispatcher and nulls it; the
        /// null check makes any later call do nothing.
        /// </summary>
        private void VCL_Int_ReleaseDelegates()
        {
	        IntPtr instance = this.Get_Own_Handle();
	        
	        if( __m_VCL_OnValueReceived.Dispatch != null )
	        {
		        __m_VCL_OnValueReceived.Dispatch.ClearReff( instance );
		        __m_VCL_OnValueReceived.Dispatch.Dispose();
		        __m_VCL_OnValueReceived.Dispatch = null;
	        }
        }
        
		~UInt16SplitStructureElement()
		{
			// The finalizer passes false, so __INT_Disposed skips releasing delegates but still
			// disposes the pin.
			Dispose( false );
		}
		
		protected override void __INT_Disposed(bool disposing)
		{
		  // Delegates are released only on explicit disposal; the pin is disposed on both paths
		  // before the base cleans up.
		  if( disposing )
		    VCL_Int_ReleaseDelegates();
		        
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing );
		}
	}
}

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Native entry points for this element type; the two pin accessors take the native instance
	/// handle.
	/// </summary>
	class UInt16SplitStructureElement
	{
		[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true )]
		public static extern IntPtr SLStructure_o_TSLUInt16SplitStructureElement_o_GetProperty_o_OutputPin( IntPtr _Instance );

		[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true )]
		public static extern void SLStructure_o_TSLUInt16SplitStructureElement_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );
		
		/// <summary>
		/// Dispatcher the event storage uses to attach or detach the native value-received
		/// callback; its base class decides when RegisterDelegate and ClearDelegate are called.
		/// </summary>
		internal class __t_VCL_OnValueReceived : _TSLUInt16ValueNotify_EventHandler_
		{
		    [DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true )]
		    private static extern System.IntPtr SLStructure_o_TSLUInt16SplitStructureElement_o_SetProperty_o_OnValueReceived( IntPtr _Instance, _TSLUInt16ValueNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
        
		    [DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true )]
		    private static extern void SLStructure_o_TSLUInt16SplitStructureElement_o_ClearProperty_o_OnValueReceived( IntPtr _Instance );
            public __t_VCL_OnValueReceived(Object aOwner) : base( aOwner )
            {
            }
            
            protected override void RegisterDelegate(IntPtr aVCLHandle, _TSLUInt16ValueNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
            {
                // Hands the callback and its instance pointer to the native setter; the returned
                // pointer is discarded.
                SLStructure_o_TSLUInt16SplitStructureElement_o_SetProperty_o_OnValueReceived(aVCLHandle, aDelegate, aInstance);
            }
            
            protected override void ClearDelegate(IntPtr aVCLHandle)
            {
                SLStructure_o_TSLUInt16SplitStructureElement_o_ClearProperty_o_OnValueReceived(aVCLHandle);
            }
            
        }
	}
}
