/*
 * Wraps a native complex-data filter as a designer component with one source pin for output and
 * one sink pin for input. _VCL_InitializeDefaults creates both pins and registers them with Pin.
 * The _VCL_RegisterPins and _VCL_UnRegisterPins overrides re-register or remove them, and
 * __INT_Disposed deletes and disposes them. The sample rate and other shared filter state come
 * from CommonFilter.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Windows.Forms;

using OpenWire;
using OpenWire.Proxy;

using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.SignalLab
{
[Description( "Base abstract class for Complex data filters." )]
[ToolboxItem( false )]
public class CommonComplexFilter : CommonFilter
{
	static CommonComplexFilter()
	{
		TGlobalMap.RegisterVclName("TSLCommonComplexFilter", "Ixvotix.SignalLab.CommonComplexFilter");
		
	}

	static public new void ____ForceInit____()
	{
	}

// fields initialization
 
	SourcePin __m_VCL_OutputPin;

	[Category( "OpenWire" )]
	[Browsable( true )]
	[Description( "The Complex output pin of the filter." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{
			return __m_VCL_OutputPin;
		}

		// Captures the current pin, releases the field through DisposeElement, and builds a new
		// SourcePin named OutputPin from the assigned value. It registers the new pin with Pin so
		// the wiring sees it, then disposes the captured object.
		set
		{
			var objToFree = OutputPin;
			VclProperty.DisposeElement<SourcePin>(ref __m_VCL_OutputPin);
			__m_VCL_OutputPin = new SourcePin(this, "OutputPin", value);
			Pin.OWPinRegister(__m_VCL_OutputPin);
			objToFree.Dispose();
		}
	}

	SinkPin __m_VCL_InputPin;

	[Browsable( true )]
	[Description( "The Complex input pin of the filter." )]
	[Category( "OpenWire" )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get
		{
			return __m_VCL_InputPin;
		}

		// Follows the same replace-and-register sequence as OutputPin, producing a SinkPin named
		// InputPin from the assigned value.
		set
		{
			var objToFree = InputPin;
			VclProperty.DisposeElement<SinkPin>(ref __m_VCL_InputPin);
			__m_VCL_InputPin = new SinkPin(this, "InputPin", value);
			Pin.OWPinRegister(__m_VCL_InputPin);
			objToFree.Dispose();
		}
	}

	/// <summary>
	/// Registers both pins of this level, then lets the base class register its own;
	/// _VCL_UnRegisterPins removes them in the same order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		Pin.OWPinRegister(__m_VCL_OutputPin);
		Pin.OWPinRegister(__m_VCL_InputPin);
		 base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		Pin.OWPinDeleted(__m_VCL_OutputPin);
		Pin.OWPinDeleted(__m_VCL_InputPin);
		 base._VCL_UnRegisterPins();
	}

	public CommonComplexFilter() : 	base(null, null, true)
	{
		_VCL_InitializeDefaults( false, false );
	}

	public CommonComplexFilter( System.ComponentModel.IComponent root ) : 	base(null, root, false)
	{
		// m_InUpdate is raised only for the duration of initialization and must be lowered again,
		// so the counter returns to its prior value.
		++m_InUpdate;
		_VCL_InitializeDefaults(  root != null, false );
		--m_InUpdate;
	}

	public CommonComplexFilter(System.ComponentModel.IContainer container) : base(container, null, false)
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	public CommonComplexFilter( bool FormInitSection ) : base(null, null, false)
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public CommonComplexFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : 	base(null, root, false)
	{
		// This overload raises m_InLayerUpdate rather than m_InUpdate. It ignores its
		// FormInitSection argument and uses whether root is null instead.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults(  root != null, false );
		--m_InLayerUpdate;
	}

	protected CommonComplexFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
	{
	}

	/// <summary>
	/// Runs the base defaults first, passing true for Opened. It then releases any existing pins,
	/// replaces them with new unconnected ones named OutputPin and InputPin, and registers each
	/// with Pin.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		base._VCL_InitializeDefaults( FormInitSection, true );
		VclProperty.DisposeElement<SourcePin>(ref __m_VCL_OutputPin);
		__m_VCL_OutputPin = new SourcePin(this, "OutputPin");
		Pin.OWPinRegister(__m_VCL_OutputPin);
		VclProperty.DisposeElement<SinkPin>(ref __m_VCL_InputPin);
		__m_VCL_InputPin = new SinkPin(this, "InputPin");
		Pin.OWPinRegister(__m_VCL_InputPin);
	}

	~CommonComplexFilter()
	{
		 Dispose(false);
	}

	/// <summary>
	/// Deletes each pin from Pin before disposing it, then clears both fields through
	/// DisposeElement. Only after that does the base class continue its own disposal.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		Pin.OWPinDeleted(__m_VCL_OutputPin);
		__m_VCL_OutputPin.Dispose();
		Pin.OWPinDeleted(__m_VCL_InputPin);
		__m_VCL_InputPin.Dispose();
		VclProperty.DisposeElement<SourcePin>(ref __m_VCL_OutputPin);
		VclProperty.DisposeElement<SinkPin>(ref __m_VCL_InputPin);
		base.__INT_Disposed(disposing);
	}

}
}

namespace Ixvotix.SignalLab.LocalImports { 
	internal class CommonComplexFilter {
		/// <summary>
		/// These are native entry points in the package library that read or write the two pin
		/// properties by instance handle. SetLastError = true lets Marshal.GetLastWin32Error report
		/// the native error code after a call.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern IntPtr SLCommonFilter_o_TSLCommonComplexFilter_o_GetProperty_o_OutputPin (IntPtr _Instance);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void SLCommonFilter_o_TSLCommonComplexFilter_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern IntPtr SLCommonFilter_o_TSLCommonComplexFilter_o_GetProperty_o_InputPin (IntPtr _Instance);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void SLCommonFilter_o_TSLCommonComplexFilter_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);
		
		public CommonComplexFilter()
		{
		}
} }
