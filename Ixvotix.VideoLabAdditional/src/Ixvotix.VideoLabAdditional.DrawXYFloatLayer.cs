/*
 * Wraps a native layer that draws X,Y floating-point points; data comes in through a sink pin and
 * clicks are reported through a managed event. Click handlers form a delegate chain, and a
 * dispatcher object registers or clears a native callback against the instance handle. The
 * dispatcher is created during initialization and torn down in VCL_Int_ReleaseDelegates. The input
 * pin is recreated and registered on initialization, registered or deleted ahead of the base
 * class's pins, and disposed with the layer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
[Description("Layer drawing X,Y points.")]
[ToolboxBitmap( typeof(LPResFinder), "Ixvotix.VideoLabAdditional.DrawXYFloatLayer.bmp")]
[ToolboxItem(false)]
public class DrawXYFloatLayer : DrawBasicMarkersLayer
{
	/// <summary>
	/// Maps the native class name to this managed type before any member is first used.
	/// </summary>
	static DrawXYFloatLayer()
	{
		TGlobalMap.RegisterVclName( "TVLDrawXYFloatLayer", "Ixvotix.VideoLab.DrawXYFloatLayer" );
	}

	/// <summary>
	/// Calling this empty method forces the static constructor to run.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Once a handle exists, the dispatcher gets the handle and the current delegate chain through
	/// CheckReff before the base continues.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr LInstance = Get_Own_Handle();
		if( LInstance != IntPtr.Zero )
		{
			__m_VCL_OnClick.Dispatch.CheckReff( LInstance, __m_VCL_OnClick.Value );
		}

		base.VCL_PopulateFromStorage();
	}

	[Description("Occurs on mouse click.")]
	public event FloatPointClickEvent Click
	{
		// AddReff receives the whole combined chain and the current handle, not just the added
		// delegate. Removal likewise passes the chain left after removal.
		add
		{
			__m_VCL_OnClick.Value =  (FloatPointClickEvent) System.Delegate.Combine( __m_VCL_OnClick.Value, value );
			__m_VCL_OnClick.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
		}
		remove
		{
			__m_VCL_OnClick.Value = (FloatPointClickEvent) System.Delegate.Remove( __m_VCL_OnClick.Value, value );
			__m_VCL_OnClick.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnClick.Value );
		}
	}

	[Description("The X,Y floating point data Input Pin of the layer.")]
	[Browsable( true )]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Category("OpenWire")]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get { return __m_VCL_InputPin; }

		// The old pin is captured before the field is released. The new pin, built with the
		// assigned value, is registered before the old object is disposed.
		set
		{
			var AOldValue = InputPin;
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );

			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );

			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

			AOldValue.Dispose();
		}
	}

	/// <summary>
	/// This layer's pin is registered before the base class's pins; unregistering follows the same
	/// order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Skipped while m_InUpdate is nonzero. Storage is kept when the call comes from AddRange.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( ! FromAddRange )
				VCL_DestroyIntStorage();
		}
	}

	public DrawXYFloatLayer() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public DrawXYFloatLayer( IComponent root ) : base( null, root, false )
	{
		// Keeps the OpenVcl flag m_FromDesignMode || m_InUpdate == 0 false during construction
		// unless already in design mode.
		++m_InUpdate;

		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public DrawXYFloatLayer( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public DrawXYFloatLayer( IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// Raises m_InLayerUpdate instead, and passes root != null as the init-section flag.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}

	protected DrawXYFloatLayer( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VideoLabAdditional.Package.Get_Package();
	}

	/// <summary>
	/// The click dispatcher is created only after base initialization. The previous pin is released
	/// before a new one is built and registered.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		IntPtr LPackage = _LoadVCLLibrary_();
		if( !Opened )
			OpenVcl( "TVLDrawXYFloatLayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );
			
		base._VCL_InitializeDefaults( FormInitSection, true );
		__m_VCL_OnClick.Dispatch = new Ixvotix.VideoLab.LocalImports.DrawXYFloatLayer.__t_VCL_OnClick(this);

		VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
		__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
	}

	/// <summary>
	/// Clears the native callback for the current handle, then disposes and nulls the dispatcher,
	/// so a second call finds nothing to release.
	/// </summary>
	void VCL_Int_ReleaseDelegates()
	{
		IntPtr LInstance = Get_Own_Handle();

		if( __m_VCL_OnClick.Dispatch != null )
		{
			__m_VCL_OnClick.Dispatch.ClearReff( LInstance );
			(__m_VCL_OnClick.Dispatch as BasicDisposable).Dispose();
			__m_VCL_OnClick.Dispatch = null;
		}
	}

	protected override void VCL_ReleaseDelegates()
	{
		VCL_Int_ReleaseDelegates();
		base.VCL_ReleaseDelegates();
	}

	~DrawXYFloatLayer()
	{
		Dispose( false );
	}

	/// <summary>
	/// Delegates are released only on explicit disposal. On the finalizer path (disposing false)
	/// other managed objects may already be finalized, so only the pin is released.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		if( disposing )
			VCL_Int_ReleaseDelegates();

		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
		VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
		base.__INT_Disposed( disposing );
	}

	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
	private VclEventStorage<FloatPointClickEvent, Ixvotix.VideoLab.LocalImports.DrawXYFloatLayer.__t_VCL_OnClick> __m_VCL_OnClick;
}
}

namespace Ixvotix.VideoLab.LocalImports
{
class DrawXYFloatLayer
{
    [System.Runtime.InteropServices.DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true )]
    public static extern IntPtr VLBasicDrawLayers_o_TVLDrawXYFloatLayer_o_GetProperty_o_InputPin(IntPtr _Instance);
    [System.Runtime.InteropServices.DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true )]
    public static extern void VLBasicDrawLayers_o_TVLDrawXYFloatLayer_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);

	/// <summary>
	/// Click dispatcher. The base handler supplies the callback delegate, and these overrides
	/// forward it with its instance pointer to the native setter or clear the native callback.
	/// </summary>
	internal class __t_VCL_OnClick : Ixvotix.VideoLab._TXYFloatPointClickEvent_EventHandler_
	{		
		[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		private static extern IntPtr VLBasicDrawLayers_o_TVLDrawXYFloatLayer_o_SetProperty_o_OnClick(IntPtr _Instance, Ixvotix.VideoLab._TXYFloatPointClickEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		private static extern void VLBasicDrawLayers_o_TVLDrawXYFloatLayer_o_ClearProperty_o_OnClick(IntPtr _Instance);

		public __t_VCL_OnClick(object aOwner) : base(aOwner)
		{
		}

		protected override void RegisterDelegate(System.IntPtr aVCLHandle, Ixvotix.VideoLab._TXYFloatPointClickEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
		{
			VLBasicDrawLayers_o_TVLDrawXYFloatLayer_o_SetProperty_o_OnClick(aVCLHandle, aDelegate, aInstance);
		}

		protected override void ClearDelegate(System.IntPtr aVCLHandle)
		{
			VLBasicDrawLayers_o_TVLDrawXYFloatLayer_o_ClearProperty_o_OnClick(aVCLHandle);
		}
	}
}
}
