/*
 * Wraps a native split-structure element that exposes a UInt16 output pin and a ValueReceived
 * event, linking .NET subscribers and pins to the native object behind this element's handle. All
 * seven constructors finish in _VCL_InitMembers, which builds the event dispatcher and a
 * registered OutputPin, copied from another element when one is passed. Each add or remove of a
 * handler changes the combined delegate and then gives it, with the handle, to the dispatcher.
 * VCL_PopulateFromStorage repeats that step once a handle is present. Disposal frees the
 * dispatcher only when disposing explicitly; the pin is disposed on every path.
 */
namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	public class UInt16SplitStructureElement : TypedSplitStructureElement
	{
		/// <summary>
		/// Current output pin, swapped by the OutputPin setter and disposed in __INT_Disposed.
		/// </summary>
		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

		static UInt16SplitStructureElement()
		{
			// Registers the native class name against this .NET type name in Vcl.TGlobalMap when
			// the type is first used.
			Vcl.TGlobalMap.RegisterVclName( "TSLUInt16SplitStructureElement", "Ixvotix.SignalLab.UInt16SplitStructureElement" );
		}

		/// <summary>
		/// Empty. Invoking it guarantees the static constructor has run, so the name mapping
		/// exists.
		/// </summary>
		new public static void ____ForceInit____()
		{
		}

		public override void VCL_PopulateFromStorage()
		{
			var	Handle = Get_Own_Handle();
			// Skipped while no native object exists (zero handle).
			if( Handle != System.IntPtr.Zero )
			{
				// Hands the current delegate, null if nothing is subscribed, to the dispatcher so
				// the native side agrees with .NET.
				__m_VCL_OnValueReceived.Dispatch.CheckReff( Handle, __m_VCL_OnValueReceived.Value );
			}

			base.VCL_PopulateFromStorage();
		}		

		/// <summary>
		/// Value is the combined .NET delegate; Dispatch forwards it to the native OnValueReceived.
		/// </summary>
		Vcl.VclEventStorage<Ixvotix.BasicLab.UInt16ValueNotify, LocalImports.UInt16SplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;
		public event Ixvotix.BasicLab.UInt16ValueNotify ValueReceived
		{
			add
			{
				// Used by ref so the update lands in the field and not in a copy.
				ref var __INSTANCE__ = ref __m_VCL_OnValueReceived;
				// If Value is null, the result is the new handler alone.
				__INSTANCE__.Value = (Ixvotix.BasicLab.UInt16ValueNotify) System.Delegate.Combine( __INSTANCE__.Value, value );
				// Called after Value changes, so the dispatcher sees every current handler.
				__m_VCL_OnValueReceived.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
			remove
			{
				ref var __INSTANCE__ = ref __m_VCL_OnValueReceived;
					// Becomes null when the last handler is removed; removing an absent handler
					// leaves Value as it was.
					__INSTANCE__.Value = (Ixvotix.BasicLab.UInt16ValueNotify) System.Delegate.Remove( __INSTANCE__.Value, value );
				__m_VCL_OnValueReceived.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}

		}
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		virtual public OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin; }
			set
			{
				// Saved before replacement so it can be disposed once the new pin is registered.
				var OldValue = OutputPin;
				Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				// The new pin wraps the assigned value under the name "OutputPin".
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				OldValue.Dispose( );
			}
		}

		public override void _VCL_RegisterPins()
		{
			// This element's pin is registered before the base class's pins.
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			// Reports the pin as deleted, then lets the base class do the same for its pins.
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}

		void _VCL_InitMembers( Vcl.IVclContainer container, UInt16SplitStructureElement other )
		{
			// Created first, so the event storage is usable whatever constructor ran.
			__m_VCL_OnValueReceived.Dispatch = new Ixvotix.SignalLab.LocalImports.UInt16SplitStructureElement.__t_VCL_OnValueReceived( this );
			if( other != null )
			{
				// When copying, the pin is derived from the other element's OutputPin; otherwise a
				// fresh default pin is made.
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			}
			else
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			}
		}

		public UInt16SplitStructureElement() { _VCL_InitMembers( null, null ); }
		public UInt16SplitStructureElement( Vcl.IVclContainer container ) : base( container ) { _VCL_InitMembers( container, null ); }
		public UInt16SplitStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) { _VCL_InitMembers( container, null ); }
		public UInt16SplitStructureElement( Vcl.IVclContainer container, string property_name, UInt16SplitStructureElement other ) : base( container, property_name, other ) { _VCL_InitMembers( container, other ); }
		public UInt16SplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) { _VCL_InitMembers( container, null ); }
		public UInt16SplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle , UInt16SplitStructureElement other ) : base( container, handle , other  ) { _VCL_InitMembers( container, other ); }
		public UInt16SplitStructureElement( System.IntPtr handle ) : base( handle ) { _VCL_InitMembers( null, null ); }
		
		/// <summary>
		/// Explicit-dispose path only. It clears the native binding, disposes the dispatcher, then
		/// nulls it.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			var	Handle = Get_Own_Handle();
			// The null check makes repeated calls harmless, since Dispatch is nulled below.
			if( __m_VCL_OnValueReceived.Dispatch != null )
			{
				__m_VCL_OnValueReceived.Dispatch.ClearReff( Handle );
				__m_VCL_OnValueReceived.Dispatch.Dispose();
				__m_VCL_OnValueReceived.Dispatch = null;
			}
		}
		
		/// <summary>
		/// Finalization passes false, so delegates are not released here, but the pin still is.
		/// </summary>
		~UInt16SplitStructureElement() { Dispose( false ); }

		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
				VCL_Int_ReleaseDelegates();

			// Pin cleanup happens on both paths and before base cleanup.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );

			base.__INT_Disposed( disposing );
		}
	}
}

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Native entry points for OutputPin and OnValueReceived of the UInt16 element.
	/// </summary>
	class UInt16SplitStructureElement
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
		public static extern System.IntPtr SLStructure_o_TSLUInt16SplitStructureElement_o_GetProperty_o_OutputPin( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
		public static extern void SLStructure_o_TSLUInt16SplitStructureElement_o_SetProperty_o_OutputPin( System.IntPtr _Instance, System.IntPtr _Value );

		/// <summary>
		/// Event bridge: the base handler calls the two overrides below with the element handle.
		/// </summary>
		internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLUInt16ValueNotify_EventHandler_
		{
			public __t_VCL_OnValueReceived( object aOwner ) :  base( aOwner )
			{
			}

			[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
			static extern System.IntPtr SLStructure_o_TSLUInt16SplitStructureElement_o_SetProperty_o_OnValueReceived( System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

			[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
			static extern void SLStructure_o_TSLUInt16SplitStructureElement_o_ClearProperty_o_OnValueReceived( System.IntPtr _Instance );

			/// <summary>
			/// Installs the callback and instance pointer as the native OnValueReceived.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				SLStructure_o_TSLUInt16SplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
			}
    
			/// <summary>
			/// Removes the native OnValueReceived for this handle.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				SLStructure_o_TSLUInt16SplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
			}
		}
	}
}
