/*
 * Wraps a native split-structure element that outputs double-precision real values. Its
 * value-received callback is exposed as a .NET event and its output pin as a managed source pin.
 * Handlers accumulate in a multicast delegate, and each change reaches native code through a
 * dispatch object whose overrides call the imported entry points. Every constructor finishes in
 * _VCL_InitMembers, which creates that dispatch object and the registered pin before any handler
 * can be added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.Description(@"Real(double) Split Structure Element")]
	[System.ComponentModel.ToolboxItem( false )]
public
	class RealSplitStructureElement : TypedSplitStructureElement
	{
		/// <summary>
		/// Runs once before the type is first used and registers the native class name against this
		/// type's full name in the global map.
		/// </summary>
		static RealSplitStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLRealSplitStructureElement", "Ixvotix.SignalLab.RealSplitStructureElement");
		}

		/// <summary>
		/// Has no body: any call makes the runtime run the static constructor first, which forces
		/// the name registration to happen early.
		/// </summary>
		new
		public
		static
		void
		____ForceInit____()
		{
		}

		/// <summary>
		/// Gives CheckReff the current combined handlers before base population from storage, and
		/// skips this while the handle is IntPtr.Zero.
		/// </summary>
		public override
		void
		VCL_PopulateFromStorage()
		{
			var handle = this.Get_Own_Handle();
			if( handle != System.IntPtr.Zero )
			{
				m___VCL_OnValueReceived.Dispatch.CheckReff( handle, m___VCL_OnValueReceived.Value );
			}
			base.VCL_PopulateFromStorage();
		}
		private	Vcl.VclEventStorage< RealValueNotify, Ixvotix.SignalLab.LocalImports.RealSplitStructureElement.__t_VCL_OnValueReceived >	m___VCL_OnValueReceived;
		[System.ComponentModel.Description( "Occurs when a data is extracted." )]
		public	event
		Ixvotix.SignalLab.RealValueNotify
		ValueReceived
		{
			// AddReff receives the whole combined delegate, not only the new handler. Adding null
			// leaves Value unchanged, as Delegate.Combine ignores a null operand.
			add
			{
				m___VCL_OnValueReceived.Value = ( Ixvotix.SignalLab.RealValueNotify ) System.Delegate.Combine( m___VCL_OnValueReceived.Value, value);
				m___VCL_OnValueReceived.Dispatch.AddReff( this.Get_Own_Handle(), m___VCL_OnValueReceived.Value );
			}
			// If the only handler is removed, Value becomes null and RemoveReff receives that
			// null. Removing an unknown handler leaves Value as it was.
			remove
			{
				m___VCL_OnValueReceived.Value = ( Ixvotix.SignalLab.RealValueNotify ) System.Delegate.Remove( m___VCL_OnValueReceived.Value, value);
				m___VCL_OnValueReceived.Dispatch.RemoveReff( this.Get_Own_Handle(), m___VCL_OnValueReceived.Value );
			}
		}
		private OpenWire.Proxy.SourcePin m___VCL_OutputPin;
		[System.ComponentModel.Category( "OpenWire" )]
		[System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description( "The Real(double) output pin of the element." )]
		public virtual 
		OpenWire.Proxy.SourcePin
		OutputPin
		{
			get
			{
				return m___VCL_OutputPin;
			}
			// The field ends up holding a new pin created from the assigned value, not that object
			// itself. The previous pin, captured in old, is disposed only after the replacement is
			// registered.
			set
			{
				var old = OutputPin;
				Vcl.VclProperty.DisposeElement( ref m___VCL_OutputPin );
				m___VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( m___VCL_OutputPin );
				old.Dispose();
			}
		}

		public	override
		void
		_VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( m___VCL_OutputPin );
			base._VCL_RegisterPins();
		}

		public	override
		void
		_VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( m___VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// When other is given, the pin is created from other.OutputPin; otherwise it is created
		/// fresh. In both cases it is registered immediately.
		/// </summary>
		private
		void
		_VCL_InitMembers( Vcl.IVclContainer container, RealSplitStructureElement other )
		{
			// Must exist before any handler is added, since the event accessors call Dispatch
			// without a null check.
			m___VCL_OnValueReceived.Dispatch = new Ixvotix.SignalLab.LocalImports.RealSplitStructureElement.__t_VCL_OnValueReceived( this );
			if( other != null )
			{
				m___VCL_OutputPin = new OpenWire.Proxy.SourcePin ( this, "OutputPin", other.OutputPin );
				OpenWire.Proxy.Pin.OWPinRegister( m___VCL_OutputPin );
			}
			else
			{
				m___VCL_OutputPin = new OpenWire.Proxy.SourcePin ( this, "OutputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( m___VCL_OutputPin );
			}
		}

		/// <summary>
		/// Each constructor runs the matching base constructor and then _VCL_InitMembers; only the
		/// overloads taking other pass it on.
		/// </summary>
		public	RealSplitStructureElement()
		{
			_VCL_InitMembers( null, null );
		}

		public	RealSplitStructureElement( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public	RealSplitStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) 
		{
			_VCL_InitMembers( container, null );
		}

		public	RealSplitStructureElement( Vcl.IVclContainer container, string property_name, RealSplitStructureElement other ) : base( container, property_name, other ) 
		{
			_VCL_InitMembers( container, other );
		}

		public	RealSplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) 
		{
			_VCL_InitMembers( container, null );
		}

		public	RealSplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle, RealSplitStructureElement other ) : base( container, handle, other ) 
		{
			_VCL_InitMembers( container, other );
		}

		public	RealSplitStructureElement( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Setting Dispatch to null after clearing and disposing it turns any second call into a
		/// no-op.
		/// </summary>
		void
		VCL_Int_ReleaseDelegates()
		{
			var handle = this.Get_Own_Handle();
			if( m___VCL_OnValueReceived.Dispatch != null )
			{
				m___VCL_OnValueReceived.Dispatch.ClearReff( handle );
				m___VCL_OnValueReceived.Dispatch.Dispose();
				m___VCL_OnValueReceived.Dispatch = null;
			}
		}
		~RealSplitStructureElement()
		{
			Dispose( false );
		}

		/// <summary>
		/// Delegates are released only when disposing, since on the finalizer path the dispatch
		/// object may already be finalized. The pin is disposed on both paths, and base cleanup
		/// runs last.
		/// </summary>
		protected
		override
		void
		__INT_Disposed( bool disposing )
		{
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}
			OpenWire.Proxy.Pin.OWPinDispose( m___VCL_OutputPin );
			Vcl.VclProperty.DisposeElement( ref m___VCL_OutputPin );
			base.__INT_Disposed( disposing );
		}
	};
} // Ixvotix.SignalLab

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// SetLastError lets callers read the native error through Marshal.GetLastWin32Error after each
	/// call.
	/// </summary>
	class
	RealSplitStructureElement
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true, EntryPoint = "SLStructure_o_TSLRealSplitStructureElement_o_GetProperty_o_OutputPin")]
		public
		static
		extern
		System.IntPtr
		SLStructure_o_TSLRealSplitStructureElement_o_GetProperty_o_OutputPin( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true, EntryPoint = "SLStructure_o_TSLRealSplitStructureElement_o_SetProperty_o_OutputPin")]
		public
		static
		extern
		void
		SLStructure_o_TSLRealSplitStructureElement_o_SetProperty_o_OutputPin( System.IntPtr _Instance, System.IntPtr _Value );

		/// <summary>
		/// Routes the dispatch object's register and clear calls to the native setter and clearer
		/// for this element's callback.
		/// </summary>
		internal class __t_VCL_OnValueReceived : 
			Ixvotix.SignalLab.LocalImports._TSLRealValueNotify_EventHandler_
		{
			[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true, EntryPoint = "SLStructure_o_TSLRealSplitStructureElement_o_SetProperty_o_OnValueReceived")]
			private static extern System.IntPtr SLStructure_o_TSLRealSplitStructureElement_o_SetProperty_o_OnValueReceived( System.IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", SetLastError = true, EntryPoint = "SLStructure_o_TSLRealSplitStructureElement_o_ClearProperty_o_OnValueReceived")]
			private static extern void SLStructure_o_TSLRealSplitStructureElement_o_ClearProperty_o_OnValueReceived( System.IntPtr _Instance );

			public __t_VCL_OnValueReceived( object aOwner ) : 
				base( aOwner )
			{
			}

			protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLStructure_o_TSLRealSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				SLStructure_o_TSLRealSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
			}

		}; // __t_VCL_OnValueReceived 

	}; // RealSplitStructureElement 
} // Ixvotix.SignalLab.LocalImports
