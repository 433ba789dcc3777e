/*
 * Wraps a native split-structure element that exposes an Int64 output pin and a ValueReceived
 * event, and ties .NET handlers and pins to the native object named by this element's handle.
 * Every constructor ends in _VCL_InitMembers, which creates the event dispatcher and a registered
 * OutputPin, copied from another element's pin when one is given. Adding or removing a handler
 * first updates the combined delegate and then passes it, with the handle, to the dispatcher.
 * VCL_PopulateFromStorage repeats that hand-off once a handle exists. Disposal releases the
 * dispatcher only on explicit dispose, while the pin is torn down on every path.
 */
namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	public class Int64SplitStructureElement : TypedSplitStructureElement
	{
		/// <summary>
		/// Current output pin. The OutputPin setter replaces it, _VCL_RegisterPins re-registers it,
		/// and __INT_Disposed disposes it.
		/// </summary>
		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

		static Int64SplitStructureElement()
		{
			// Maps the native class name to this .NET type in Vcl.TGlobalMap once, before the type
			// is first used.
			Vcl.TGlobalMap.RegisterVclName( "TSLInt64SplitStructureElement", "Ixvotix.SignalLab.Int64SplitStructureElement" );
		}

		/// <summary>
		/// Empty body. Calling it forces the static constructor, and so the name registration, to
		/// run; new hides the base member of the same name.
		/// </summary>
		new public static void ____ForceInit____()
		{
		}

		public override void VCL_PopulateFromStorage()
		{
			var	Handle = Get_Own_Handle();
			// With a zero handle there is no native object to bind to, so the check is skipped.
			if( Handle != System.IntPtr.Zero )
			{
				// Passes the current combined delegate, which is null when no handler is attached,
				// so the native side matches the .NET subscriptions.
				__m_VCL_OnValueReceived.Dispatch.CheckReff( Handle, __m_VCL_OnValueReceived.Value );
			}

			base.VCL_PopulateFromStorage();
		}		

		/// <summary>
		/// Value holds the combined .NET delegate; Dispatch is the bridge object that forwards it
		/// to the native event.
		/// </summary>
		Vcl.VclEventStorage<Ixvotix.BasicLab.Int64ValueNotify, LocalImports.Int64SplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;
		public event Ixvotix.BasicLab.Int64ValueNotify ValueReceived
		{
			add
			{
				// Taken by ref so the assignment below writes into the field itself rather than
				// into a copy.
				ref var __INSTANCE__ = ref __m_VCL_OnValueReceived;
				// Combining with a null Value yields just the new handler, so the first
				// subscription needs no special case.
				__INSTANCE__.Value = (Ixvotix.BasicLab.Int64ValueNotify) System.Delegate.Combine( __INSTANCE__.Value, value );
				// Runs after Value is updated, so the dispatcher always receives the full set of
				// handlers, including the one just added.
				__m_VCL_OnValueReceived.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
			remove
			{
				ref var __INSTANCE__ = ref __m_VCL_OnValueReceived;
					// Delegate.Remove gives null once the last handler is gone and leaves Value
					// unchanged if the handler was never added.
					__INSTANCE__.Value = (Ixvotix.BasicLab.Int64ValueNotify) System.Delegate.Remove( __INSTANCE__.Value, value );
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
				// Taken before the field is replaced so the previous pin can still be disposed at
				// the end.
				var OldValue = OutputPin;
				Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				// The new pin is built from the assigned value under the name "OutputPin".
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				OldValue.Dispose( );
			}
		}

		/// <summary>
		/// Registers this class's own pin before the base class registers its pins.
		/// </summary>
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

		void _VCL_InitMembers( Vcl.IVclContainer container, Int64SplitStructureElement other )
		{
			// Created before the pin so the event storage is ready on every constructor path.
			__m_VCL_OnValueReceived.Dispatch = new Ixvotix.SignalLab.LocalImports.Int64SplitStructureElement.__t_VCL_OnValueReceived( this );
			if( other != null )
			{
				// When copying, the new pin is built from the other element's pin; otherwise a
				// default pin is made.
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			}
			else
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			}
		}

		public Int64SplitStructureElement() { _VCL_InitMembers( null, null ); }
		public Int64SplitStructureElement( Vcl.IVclContainer container ) : base( container ) { _VCL_InitMembers( container, null ); }
		public Int64SplitStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) { _VCL_InitMembers( container, null ); }
		public Int64SplitStructureElement( Vcl.IVclContainer container, string property_name, Int64SplitStructureElement other ) : base( container, property_name, other ) { _VCL_InitMembers( container, other ); }
		public Int64SplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) { _VCL_InitMembers( container, null ); }
		public Int64SplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle , Int64SplitStructureElement other ) : base( container, handle , other  ) { _VCL_InitMembers( container, other ); }
		public Int64SplitStructureElement( System.IntPtr handle ) : base( handle ) { _VCL_InitMembers( null, null ); }
		
		/// <summary>
		/// Runs only on explicit dispose. It clears the native binding for this handle before
		/// dropping the dispatcher.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			var	Handle = Get_Own_Handle();
			// Dispatch is set to null below, so a second call does nothing.
			if( __m_VCL_OnValueReceived.Dispatch != null )
			{
				__m_VCL_OnValueReceived.Dispatch.ClearReff( Handle );
				__m_VCL_OnValueReceived.Dispatch.Dispose();
				__m_VCL_OnValueReceived.Dispatch = null;
			}
		}
		
		/// <summary>
		/// A finalizer passes false, which skips the managed delegate release but still disposes
		/// the pin.
		/// </summary>
		~Int64SplitStructureElement() { Dispose( false ); }

		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
				VCL_Int_ReleaseDelegates();

			// Runs on both dispose paths, before the base cleanup.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );

			base.__INT_Disposed( disposing );
		}
	}
}

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Native entry points for the OutputPin property and the OnValueReceived event of this element
	/// type.
	/// </summary>
	class Int64SplitStructureElement
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
		public static extern System.IntPtr SLStructure_o_TSLInt64SplitStructureElement_o_GetProperty_o_OutputPin( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
		public static extern void SLStructure_o_TSLInt64SplitStructureElement_o_SetProperty_o_OutputPin( System.IntPtr _Instance, System.IntPtr _Value );

		/// <summary>
		/// Bridges ValueReceived to the native event: the base handler calls RegisterDelegate and
		/// ClearDelegate with the element handle.
		/// </summary>
		internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLInt64ValueNotify_EventHandler_
		{
			public __t_VCL_OnValueReceived( object aOwner ) :  base( aOwner )
			{
			}

			[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
			static extern System.IntPtr SLStructure_o_TSLInt64SplitStructureElement_o_SetProperty_o_OnValueReceived( System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

			[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
			static extern void SLStructure_o_TSLInt64SplitStructureElement_o_ClearProperty_o_OnValueReceived( System.IntPtr _Instance );

			/// <summary>
			/// Sets the native OnValueReceived to the callback and instance pointer supplied by the
			/// base handler.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				SLStructure_o_TSLInt64SplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
			}
    
			/// <summary>
			/// Clears the native OnValueReceived for the given handle.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				SLStructure_o_TSLInt64SplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
			}
		}
	}
}
