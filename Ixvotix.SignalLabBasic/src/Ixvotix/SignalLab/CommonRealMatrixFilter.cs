/*
 * Base for filters that take and produce real-valued matrix buffers, adding an OpenWire source pin
 * for output and a sink pin for input on top of BasicCommonFilter. _VCL_InitializeDefaults
 * replaces both pins with new ones and registers them. The pin property setters build a fresh pin
 * from the assigned value instead of storing it. The register, unregister and dispose overrides
 * keep OpenWire registration in step with the component's life. It calls no OpenVcl itself and
 * always tells the base the instance is already open. The event handler class bridges a native
 * matrix callback to a ProcessRealMatrixNotify delegate.
 */
using System;
using System.ComponentModel;
using Vcl;
using OpenWire;
using OpenWire.Proxy;
using Ixvotix.BasicLab;

namespace Ixvotix.SignalLab
{
	/// <summary>
	/// InBuffer is read-only to the handler; OutBuffer and SendOutputData may be changed and are
	/// read back after the call.
	/// </summary>
	public class ProcessRealMatrixNotifyArgs : System.EventArgs
	{
		RealMatrixBuffer _m_AInBuffer;
		public RealMatrixBuffer InBuffer { get { return _m_AInBuffer; }}
		RealMatrixBuffer _m_AOutBuffer;
		public RealMatrixBuffer OutBuffer { get { return _m_AOutBuffer; } set { _m_AOutBuffer = value; }}
		bool _m_ASendOutputData;
		public bool SendOutputData { get { return _m_ASendOutputData; } set { _m_ASendOutputData = value; }}
		public ProcessRealMatrixNotifyArgs( RealMatrixBuffer _a_AInBuffer, RealMatrixBuffer _a_AOutBuffer, bool _a_ASendOutputData )
		{
			_m_AInBuffer = _a_AInBuffer;
			_m_AOutBuffer = _a_AOutBuffer;
			_m_ASendOutputData = _a_ASendOutputData;
		}
	}
	public abstract class _TSLProcessRealMatrixNotify_EventHandler_ : _VCLBasicEventHandler_<ProcessRealMatrixNotify>
	{
		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
		public _TSLProcessRealMatrixNotify_EventHandler_( object aOwner ) : base( aOwner ) { }
		/// <summary>
		/// The input buffer is passed by value and the output by reference, so only P3 and P4 can
		/// change for the caller. Example: a handler that sets SendOutputData to false makes P4
		/// false on return.
		/// </summary>
		void Dispatch( object P1, RealMatrixBuffer P2, ref RealMatrixBuffer P3, ref bool P4 )
		{
			ProcessRealMatrixNotifyArgs InParameters = new ProcessRealMatrixNotifyArgs( P2, P3, P4 );
			mCallBack( mOwner, InParameters  );
			P3 = InParameters.OutBuffer;
			P4 = InParameters.SendOutputData;
		}
		/// <summary>
		/// Both native buffer arrays are wrapped before dispatch, and the handler object comes from
		/// the GCHandle pointer in __Instance__. The output buffer returns as its proxy instance in
		/// PR3, and P_IsUsed_3 is always false.
		/// </summary>
		static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Imports.ISLRealBufferArray P2, Imports.ISLRealBufferArray P3, out IntPtr PR3, out bool P_IsUsed_3, ref bool P4 )
		{
			RealMatrixBuffer InP2 = new RealMatrixBuffer( P2 );
			RealMatrixBuffer InP3 = new RealMatrixBuffer( P3 );
_TSLProcessRealMatrixNotify_EventHandler_ Instance = (_TSLProcessRealMatrixNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target;
			Instance.Dispatch( P1, InP2, ref InP3, ref P4  );
			PR3 = InP3.GetDelphiProxy().GetInstance();
			P_IsUsed_3 = false;
		}
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		/// <summary>
		/// Registration happens once per handler and only with a non-zero handle; repeated calls
		/// find m_Delegate set.
		/// </summary>
		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null && aHandle != System.IntPtr.Zero )
			{
				m_Delegate = StaticDispatch;
				IntPtr Instance = (IntPtr)GCHandle;
				RegisterDelegate(aHandle, m_Delegate, Instance);
			}
		}
		/// <summary>
		/// Held in a field so the delegate stays reachable while native code may still call it.
		/// </summary>
		CallbackDelegateType m_Delegate = null;
		protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLRealBufferArray P2, Ixvotix.Imports.ISLRealBufferArray P3, out IntPtr PR3, out bool P_IsUsed_3, ref bool P4);
	}
	[System.ComponentModel.Description("Base abstract class for Real(Double) Matrix data filters.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class CommonRealMatrixFilter :
		BasicCommonFilter
	{
		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		public static void ____ForceInit____()
		{
		}
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Description("The output pin of the filter.")]
		public virtual OpenWire.Proxy.SourcePin OutputPin { get { return __m_VCL_OutputPin; } set { OpenWire.Proxy.SourcePin Old = OutputPin; VclProperty.DisposeElement(ref __m_VCL_OutputPin); __m_VCL_OutputPin = new SourcePin(this, "OutputPin", value); OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin); Old.Dispose(); }}
		[DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Description("The Real(double) Matrix Input Pin of the filter.")]
		public virtual OpenWire.Proxy.SinkPin InputPin { get { return __m_VCL_InputPin; } set { OpenWire.Proxy.SinkPin Old = InputPin; VclProperty.DisposeElement(ref __m_VCL_InputPin); __m_VCL_InputPin = new SinkPin(this, "InputPin", value); OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin); Old.Dispose(); }}
		/// <summary>
		/// Both pins are registered before the base registers its own.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
			base._VCL_RegisterPins();
		}
		/// <summary>
		/// Both pins are reported deleted to OpenWire before the base unregisters its own.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_OutputPin);
			OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
			base._VCL_UnRegisterPins();
		}
		public CommonRealMatrixFilter()
			:
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public CommonRealMatrixFilter( System.ComponentModel.IComponent root )
			:
			base( null, root, false )
		{
			// Raising m_InUpdate around initialisation marks an update in progress for the base.
			m_InUpdate += 1;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate -= 1;
		}

		public CommonRealMatrixFilter( System.ComponentModel.IContainer container )
			:
			base( container, null, false )
		{
			m_InUpdate += 1;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate -= 1;
		}
		public CommonRealMatrixFilter( bool FormInitSection )
			:
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public CommonRealMatrixFilter( System.ComponentModel.IComponent root, bool FormInitSection )
			:
			base( null, root, false )
		{
			m_InLayerUpdate += 1;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate -= 1;
		}
		protected CommonRealMatrixFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		/// <summary>
		/// The Opened argument is not used; the base is always passed true. Each pin is disposed
		/// before its replacement is created and registered, so repeated calls replace pins rather
		/// than adding more.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			VclProperty.DisposeElement(ref __m_VCL_OutputPin);
			__m_VCL_OutputPin = new SourcePin(this, "OutputPin");
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
			VclProperty.DisposeElement(ref __m_VCL_InputPin);
			__m_VCL_InputPin = new SinkPin(this, "InputPin");
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPin);
		}
		~CommonRealMatrixFilter()
		{
			Dispose( false );
		}
		/// <summary>
		/// Pins are torn down on both paths, including finalisation: OWPinDispose first, then
		/// DisposeElement on each field, then the base.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_OutputPin);
			OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPin);
			VclProperty.DisposeElement(ref __m_VCL_OutputPin);
			VclProperty.DisposeElement(ref __m_VCL_InputPin);
			base.__INT_Disposed( disposing );
		}
		/// <summary>
		/// Maps the native class name to this .NET type once per type.
		/// </summary>
		static CommonRealMatrixFilter()
		{
			TGlobalMap.RegisterVclName( "TSLCommonRealMatrixFilter", "Ixvotix.SignalLab.CommonRealMatrixFilter" );
		}
	}
}
