/*
 * Three base component classes live here, each registering its VCL class name with Vcl.TGlobalMap
 * in a static constructor. MultiInput owns a single OpenWire source pin exposed as OutputPin. The
 * public constructor creates and registers that pin through _VCL_InitializeDefaults.
 * _VCL_RegisterPins and _VCL_UnRegisterPins keep it in step with the base registration, and
 * disposal releases it before base teardown. CommonCombine and BasicNoise add only name
 * registration and constructors; BasicNoise derives from CommonFilter rather than MultiInput.
 */
using System;
using System.ComponentModel;

// Written from its callers (VideoMixer, ColorMerge, CommonCombine): the base of the video components
// with several inputs and one output pin.
namespace Ixvotix.VideoLab
{
	[Description("Base abstract class for multi-input video components.")]
	[ToolboxItem(false)]
	public class MultiInput : Vcl.VclComponent
	{
		/// <summary>
		/// Backing field for OutputPin; the protected constructor does not create it, so it stays
		/// null until _VCL_InitializeDefaults runs.
		/// </summary>
		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

		/// <summary>
		/// Runs once per type, before first use, so the VCL name maps to this .NET type before any
		/// instance is built.
		/// </summary>
		static MultiInput()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLMultiInput", "Ixvotix.VideoLab.MultiInput" );
		}

		/// <summary>
		/// Empty on purpose: calling it forces the static constructor to run and so performs the
		/// name registration.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		[Category("OpenWire")]
		[Description("The Video Output Pin of the component.")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin; }
			// The previous pin is captured first so it can still be disposed after the field holds
			// a newly registered pin built from the assigned value.
			set
			{
				OpenWire.Proxy.SourcePin OldPin = OutputPin;
				Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				OldPin.Dispose();
			}
		}

		/// <summary>
		/// Registers this class's pin before handing over to the base, so every pin in the chain is
		/// registered.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Mirrors _VCL_RegisterPins: the pin is marked deleted before the base unregisters its own
		/// pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}

		public MultiInput() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// Does no initialization; a derived class reaching this is expected to run its own
		/// _VCL_InitializeDefaults.
		/// </summary>
		protected MultiInput( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		/// <summary>
		/// The Opened argument is not used here; the base always receives true, and any existing
		/// pin is disposed before a fresh one replaces it.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		}

		~MultiInput()
		{
			Dispose( false );
		}

		/// <summary>
		/// The pin is disposed through OpenWire and then the field is released, both before base
		/// teardown.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing );
		}
	}

	// Written from its callers (Combine, ApplyAlpha, TransparentColor): the base of the combining components.
	[Description("Base abstract class for the components combining videos.")]
	[ToolboxItem(false)]
	public class CommonCombine : MultiInput
	{
		static CommonCombine()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLCommonCombine", "Ixvotix.VideoLab.CommonCombine" );
		}

		public static new void ____ForceInit____()
		{
		}

		public CommonCombine() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		protected CommonCombine( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
	}

	// Written from its callers (UniformNoise, GaussNoise): the base of the noise filters.
	[Description("Base abstract class for the noise filters.")]
	[ToolboxItem(false)]
	public class BasicNoise : CommonFilter
	{
		static BasicNoise()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLBasicNoise", "Ixvotix.VideoLab.BasicNoise" );
		}

		public static new void ____ForceInit____()
		{
		}

		public BasicNoise() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		protected BasicNoise( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
	}
}
