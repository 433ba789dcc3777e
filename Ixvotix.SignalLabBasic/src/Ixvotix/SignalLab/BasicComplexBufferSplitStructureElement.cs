/*
 * Exposes a native complex-buffer split element to .NET with one OpenWire output pin and a
 * ValueReceived event whose handlers are routed into the native OnValueReceived callback. When a
 * handler is added or removed, the combined delegate is updated and handed to the dispatch object,
 * which calls the native set or clear entry points declared in the nested import class. Every
 * constructor runs _VCL_InitMembers, which creates the dispatch and builds and registers the pin,
 * so both exist from construction on. The dispatch is released only on an explicit dispose, while
 * the pin is disposed both on explicit dispose and on finalization.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design;

using Vcl;

using OpenWire;
using OpenWire.Proxy;

using Ixvotix.BasicLab;


namespace Ixvotix.SignalLab
{
	namespace LocalImports
	{
		class BasicComplexBufferSplitStructureElement
		{

			[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicComplexBufferSplitStructureElement_o_GetProperty_o_OutputPin", SetLastError = true )]
			public static extern IntPtr SLStructure_o_TSLBasicComplexBufferSplitStructureElement_o_GetProperty_o_OutputPin( IntPtr _Instance);

			[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicComplexBufferSplitStructureElement_o_SetProperty_o_OutputPin", SetLastError = true )]
			public static extern void SLStructure_o_TSLBasicComplexBufferSplitStructureElement_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value);


			/// <summary>
			/// Dispatch type for ValueReceived; its two overrides receive a native handle, a
			/// callback and an instance, and bind them to this element's native OnValueReceived
			/// property.
			/// </summary>
			internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLComplexBufferNotify_EventHandler_
			{
				public __t_VCL_OnValueReceived( object aOwner ) : base ( aOwner )
				{
				}
				[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicComplexBufferSplitStructureElement_o_SetProperty_o_OnValueReceived", SetLastError = true )]
				static extern IntPtr SLStructure_o_TSLBasicComplexBufferSplitStructureElement_o_SetProperty_o_OnValueReceived( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );


				[DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicComplexBufferSplitStructureElement_o_ClearProperty_o_OnValueReceived", SetLastError = true )]
				static extern void SLStructure_o_TSLBasicComplexBufferSplitStructureElement_o_ClearProperty_o_OnValueReceived( IntPtr _Instance );

				/// <summary>
				/// Installs the callback on the native instance at aVCLHandle, passing aInstance
				/// along as the callback's instance argument.
				/// </summary>
				override protected void RegisterDelegate( IntPtr aVCLHandle, Ixvotix.BasicLab._TSLComplexBufferNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
				{
					SLStructure_o_TSLBasicComplexBufferSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
				}
				/// <summary>
				/// Removes whatever OnValueReceived callback the native instance at aVCLHandle
				/// holds.
				/// </summary>
				override protected void ClearDelegate( IntPtr aVCLHandle )
				{
					SLStructure_o_TSLBasicComplexBufferSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
				}
			}
		}
	}

	[ToolboxItem( false )]
	public class BasicComplexBufferSplitStructureElement : BasicBufferSplitStructureElement
	{
		/// <summary>
		/// The handler is first combined into the stored multicast delegate, and then the whole
		/// combined delegate, not just the new handler, goes to the dispatch together with the
		/// current native handle.
		/// </summary>
		public event Ixvotix.BasicLab.ComplexBufferNotify ValueReceived
		{
			add
			{
				__m_VCL_OnValueReceived.Value += value;
				__m_VCL_OnValueReceived.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
			remove
			{
				// After the last handler is removed, Value becomes null, and that null is what
				// RemoveReff receives.
				__m_VCL_OnValueReceived.Value -= value;
				__m_VCL_OnValueReceived.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
		}

		/// <summary>
		/// Set by every constructor through _VCL_InitMembers and replaced by the OutputPin setter.
		/// </summary>
		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		[Category( "OpenWire" )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		virtual public OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin; }

			// The new pin is built from value, registered and stored before the old one is
			// disposed, so the field never holds a disposed pin in between.
			set
			{
				OpenWire.Proxy.SourcePin prev = OutputPin;

				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				Pin.OWPinRegister( __m_VCL_OutputPin );
				prev.Dispose();
			}
		}
	
		/// <summary>
		/// Hands CheckReff the current combined delegate and handle before the base class restores
		/// its own state; with no native handle this step is skipped.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr own_handle = Get_Own_Handle();
			if( own_handle != IntPtr.Zero )
			{
				__m_VCL_OnValueReceived.Dispatch.CheckReff( own_handle, __m_VCL_OnValueReceived.Value );

			}

			base.VCL_PopulateFromStorage();
		}


		/// <summary>
		/// Registers this class's pin before the base class registers its own; _VCL_UnRegisterPins
		/// keeps the same order for unregistering.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister( __m_VCL_OutputPin );

			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( __m_VCL_OutputPin );

			base._VCL_UnRegisterPins();
		}

		public BasicComplexBufferSplitStructureElement()
		{
			_VCL_InitMembers( null, null );
		}
		public BasicComplexBufferSplitStructureElement( IVclContainer container ) : base ( container )
		{
			_VCL_InitMembers( container, null );
		}
		public BasicComplexBufferSplitStructureElement( IVclContainer container, string property_name ) : base ( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		/// <summary>
		/// Copy constructor: the base copies its own state from other, then _VCL_InitMembers builds
		/// the output pin from other.OutputPin.
		/// </summary>
		public BasicComplexBufferSplitStructureElement( IVclContainer container, string property_name, BasicComplexBufferSplitStructureElement other ) : base ( container, property_name, (BasicBufferSplitStructureElement)other )
		{
			_VCL_InitMembers( container, other );
		}
		public BasicComplexBufferSplitStructureElement( IVclContainer container, IntPtr handle ) : base ( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public BasicComplexBufferSplitStructureElement( IVclContainer container, IntPtr handle, BasicComplexBufferSplitStructureElement other ) : base ( container, handle,  (BasicBufferSplitStructureElement)other )
		{
			_VCL_InitMembers( container, other );
		}
		public BasicComplexBufferSplitStructureElement( IntPtr handle ) : base ( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Every instance gets a fresh dispatch, even a copy, and Value is not copied, so handlers
		/// attached to other do not carry over.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container, BasicComplexBufferSplitStructureElement other )
		{
			__m_VCL_OnValueReceived.Dispatch = new LocalImports.BasicComplexBufferSplitStructureElement.__t_VCL_OnValueReceived( this );

			if( other != null )
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin );
				Pin.OWPinRegister( __m_VCL_OutputPin );
			}
			else
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
				Pin.OWPinRegister( __m_VCL_OutputPin );
			}
		}

		/// <summary>
		/// Holds the combined ValueReceived delegate in Value and the dispatch that forwards it to
		/// native code.
		/// </summary>
		private	VclEventStorage<Ixvotix.BasicLab.ComplexBufferNotify, LocalImports.BasicComplexBufferSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived ;
		/// <summary>
		/// The null check makes a second call do nothing; ClearReff is called on the handle before
		/// the dispatch is disposed and dropped.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			IntPtr own_handle = Get_Own_Handle();
			if( __m_VCL_OnValueReceived.Dispatch != null )
			{
				__m_VCL_OnValueReceived.Dispatch.ClearReff( own_handle );
				__m_VCL_OnValueReceived.Dispatch.Dispose();
				__m_VCL_OnValueReceived.Dispatch = null;
			}
		}

		~BasicComplexBufferSplitStructureElement()
		{
			Dispose( false );
		}

		/// <summary>
		/// Delegates are released only when disposing is true, so not from the finalizer; the pin
		/// is disposed in both cases, before the base class disposes.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}
			Pin.OWPinDispose( __m_VCL_OutputPin );
			VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// Has no body; calling it makes the runtime run the static constructor first, which
		/// registers the name mapping.
		/// </summary>
		static public void ____ForceInit____ ()
		{
		}
		/// <summary>
		/// Maps the native class name to this .NET type name in the global map, once per
		/// application domain.
		/// </summary>
		static BasicComplexBufferSplitStructureElement()
		{
			TGlobalMap.RegisterVclName( "TSLBasicComplexBufferSplitStructureElement", "Ixvotix.SignalLab.BasicComplexBufferSplitStructureElement" );

		}

	}
}
