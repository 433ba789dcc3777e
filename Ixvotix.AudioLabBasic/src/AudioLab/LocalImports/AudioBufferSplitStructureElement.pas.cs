/*
 * Wraps the native split-structure element for audio buffers, exposing an OpenWire output pin and
 * a ValueReceived event fed by native callbacks. Adding a handler combines it into the event
 * storage and asks the dispatcher to reference the native element. The nested
 * __t_VCL_OnValueReceived dispatcher then registers the shared static callback through the native
 * OnValueReceived setter, so each native notification arrives as AudioBufferNotifyArgs.
 * VCL_PopulateFromStorage rechecks that registration once a native handle exists. Disposal clears
 * the registration and releases the dispatcher before the pin and the base are torn down.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Vcl;
using Ixvotix.AudioLab;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class AudioBufferSplitStructureElement
	{
		[DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint="ALStructureElements_o_TALAudioBufferSplitStructureElement_o_GetProperty_o_OutputPin", SetLastError=true)]
		public static extern IntPtr /* OpenWire::Proxy::SourcePin* */ ALStructureElements_o_TALAudioBufferSplitStructureElement_o_GetProperty_o_OutputPin( IntPtr _Instance );
		
		[DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint="ALStructureElements_o_TALAudioBufferSplitStructureElement_o_SetProperty_o_OutputPin", SetLastError=true)]
		public static extern void ALStructureElements_o_TALAudioBufferSplitStructureElement_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr /* OpenWire::Proxy::SourcePin* */ _Value );
		#region VCL.Event ValueReceived
		
		/// <summary>
		/// Concrete dispatcher for ValueReceived: supplies the native set and clear calls that the
		/// shared handler base needs to register and drop the callback.
		/// </summary>
		internal class __t_VCL_OnValueReceived : _TALAudioBufferNotify_EventHandler_
		{
			[DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint="ALStructureElements_o_TALAudioBufferSplitStructureElement_o_SetProperty_o_OnValueReceived", SetLastError=true)]
			private static extern IntPtr /* void* */ ALStructureElements_o_TALAudioBufferSplitStructureElement_o_SetProperty_o_OnValueReceived( IntPtr _Instance, _TALAudioBufferNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			
			[DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint="ALStructureElements_o_TALAudioBufferSplitStructureElement_o_ClearProperty_o_OnValueReceived", SetLastError=true)]
			private static extern void ALStructureElements_o_TALAudioBufferSplitStructureElement_o_ClearProperty_o_OnValueReceived( IntPtr _Instance );
			
			public __t_VCL_OnValueReceived( object aOwner ) : base( aOwner)
			{
			}
			
			protected override void RegisterDelegate( IntPtr /* void* */ aVCLHandle, _TALAudioBufferNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
			{
				// aInstance is this dispatcher's GCHandle pointer; native code passes it back on
				// each call so StaticDispatch can find the dispatcher.
				ALStructureElements_o_TALAudioBufferSplitStructureElement_o_SetProperty_o_OnValueReceived(aVCLHandle, aDelegate, aInstance);
			}
			
			protected override void ClearDelegate( IntPtr /* void* */ aVCLHandle )
			{
				ALStructureElements_o_TALAudioBufferSplitStructureElement_o_ClearProperty_o_OnValueReceived(aVCLHandle);
			}
		}
		#endregion // VCL.Event ValueReceived
	}
}

namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem( false )]
	public class AudioBufferSplitStructureElement : Ixvotix.SignalLab.BasicBufferSplitStructureElement
	{
		static AudioBufferSplitStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALAudioBufferSplitStructureElement", "Ixvotix.AudioLab.AudioBufferSplitStructureElement" );
		}

		public static void ____ForceInit____()
		{
		}

		public event Ixvotix.AudioLab.AudioBufferNotify ValueReceived
		{
			add
			{
				// Delegate.Combine keeps earlier handlers. The combined value then goes to AddReff
				// together with the native handle, which can still be zero before the native
				// element exists.
				__m_VCL_OnValueReceived.Value = (Ixvotix.AudioLab.AudioBufferNotify)System.Delegate.Combine(__m_VCL_OnValueReceived.Value, value);
				__m_VCL_OnValueReceived.Dispatch.AddReff(this.Get_Own_Handle(), __m_VCL_OnValueReceived.Value);
			}
			remove
			{
				// Delegate.Remove yields null once the last handler is gone, and RemoveReff
				// receives that updated value.
				__m_VCL_OnValueReceived.Value = (Ixvotix.AudioLab.AudioBufferNotify)System.Delegate.Remove(__m_VCL_OnValueReceived.Value, value);
				__m_VCL_OnValueReceived.Dispatch.RemoveReff(this.Get_Own_Handle(), __m_VCL_OnValueReceived.Value);
			}
		}
		/// <summary>
		/// Holds both the combined .NET handlers (Value) and the native dispatcher (Dispatch);
		/// Dispatch is set in _VCL_InitMembers and set to null on release.
		/// </summary>
		private VclEventStorage<Ixvotix.AudioLab.AudioBufferNotify, Ixvotix.AudioLab.LocalImports.AudioBufferSplitStructureElement.__t_VCL_OnValueReceived>  __m_VCL_OnValueReceived;
		//-----------------------------------------
		public override void VCL_PopulateFromStorage()
		{
			var owner = Get_Own_Handle();
			// Handlers may be attached before a native handle exists. Once it does, CheckReff
			// brings the native registration in line with the stored handlers, before the base
			// populates its own state.
			if( owner != IntPtr.Zero )
			{
				__m_VCL_OnValueReceived.Dispatch.CheckReff( owner, __m_VCL_OnValueReceived.Value );
			}

			base.VCL_PopulateFromStorage();
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Category("OpenWire")]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin; }
			set
			{
				// Captures the old pin, releases the field, builds and registers a new pin from
				// value, then disposes the old pin; value itself is left alone.
				OpenWire.Proxy.SourcePin VCL_Old = OutputPin;
				VclProperty.DisposeElement(ref __m_VCL_OutputPin);
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", value);
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				VCL_Old.Dispose();
			}
		}
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		
		//-----------------------------------------
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}
		
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}
		
		private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.AudioLab.AudioBufferSplitStructureElement other )
		{
			// The dispatcher is created first, so the event accessors and VCL_PopulateFromStorage
			// find a non-null Dispatch once construction finishes.
			__m_VCL_OnValueReceived.Dispatch = new Ixvotix.AudioLab.LocalImports.AudioBufferSplitStructureElement.__t_VCL_OnValueReceived(this);
			if( other != null )
			{
				this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", other.OutputPin);
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			}
			else
			{
				this.__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin");
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			}
		}
		//-----------------------------------------

		public AudioBufferSplitStructureElement() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public AudioBufferSplitStructureElement( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public AudioBufferSplitStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public AudioBufferSplitStructureElement( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.AudioBufferSplitStructureElement other ) :
			base( container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}

		public AudioBufferSplitStructureElement( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public AudioBufferSplitStructureElement( Vcl.IVclContainer container, IntPtr handle, Ixvotix.AudioLab.AudioBufferSplitStructureElement other ) :
			base( container, handle, other)
		{
			_VCL_InitMembers( container, other );
		}

		public AudioBufferSplitStructureElement( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		void VCL_Int_ReleaseDelegates()
		{
			var owner = this.Get_Own_Handle();
			// The null check makes a repeated release a no-op. ClearReff unhooks the native
			// callback before the dispatcher is disposed and dropped.
			if( __m_VCL_OnValueReceived.Dispatch != null )
			{
				__m_VCL_OnValueReceived.Dispatch.ClearReff( owner );
				__m_VCL_OnValueReceived.Dispatch.Dispose();
				__m_VCL_OnValueReceived.Dispatch = null;
			}
		}
		
		~AudioBufferSplitStructureElement()
		{
			this.Dispose( false );
		}

		protected override void __INT_Disposed(bool disposing)
		{
			// Delegates are released only when disposing is true; when it is false, the output pin
			// and the base are still torn down.
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}

			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			base.__INT_Disposed(disposing);
		}
	}
}
