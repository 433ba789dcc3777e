/*
 * Exposes a filter component with one integer output pin and one integer input pin as OpenWire
 * proxy pins, and keeps them created, registered and disposed in step with the base filter. Each
 * public constructor calls _VCL_InitializeDefaults, which applies the base defaults and then
 * builds fresh pins. The register and unregister overrides handle this class's two pins before
 * passing on to the base. Disposal first notifies OpenWire, then releases the pin fields, then
 * runs the base teardown. A separate internal class declares native entry points that read and
 * write the two pins through a native instance handle.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab
{
	[Description("Base abstract class for Integer data filters.")]
	[ToolboxItem( false )]
	public class CommonIntegerFilter : CommonFilter
	{
		/// <summary>
		/// Never changed in place; the property setter and _VCL_InitializeDefaults replace it with
		/// a new pin object.
		/// </summary>
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		/// <summary>
		/// Empty on purpose; calling it makes the runtime run the static constructor and so the
		/// name registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		/// <summary>
		/// Maps the native class name to this wrapper type, once per application domain.
		/// </summary>
		static CommonIntegerFilter()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLCommonIntegerFilter",               "Ixvotix.BasicLab.CommonIntegerFilter" );
		}


		[Browsable( true )]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("The Integer output pin of the filter.")]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}
			// Builds and registers the new pin from the assigned value before the previous pin,
			// kept in temp, is disposed.
			set
			{
				OpenWire.Proxy.SourcePin temp = OutputPin;
				// The new pin takes the name "OutputPin" and is built from the assigned value, so
				// the pin this object holds is never the caller's own instance.
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				temp.Dispose();
			}
		}
		[Browsable( true )]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("The Integer input pin of the filter.")]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			// Same replace-then-register order as OutputPin, for the integer input side.
			set
			{
				OpenWire.Proxy.SinkPin temp = InputPin;
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				temp.Dispose();
			}
		}
		/// <summary>
		/// Both pins are registered before the base class registers its own. Unregistration mirrors
		/// this order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}
		/// <summary>
		/// Sends the deletion notice for this class's two pins before the base removes its own.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}
		/// <summary>
		/// The only public constructor that passes true as from_default, and it changes neither
		/// update counter.
		/// </summary>
		public CommonIntegerFilter() : base( (System.ComponentModel.IContainer)(null), (System.ComponentModel.IComponent)(null), true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public CommonIntegerFilter( System.ComponentModel.IComponent    root   ) : base( (System.ComponentModel.IContainer)(null), root, false )
		{
			// The counter is raised only while defaults are applied and must come back to its
			// prior value.
			m_InUpdate++;
			// A non-null root is what marks this as a form-initialisation call.
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public CommonIntegerFilter( System.ComponentModel.IContainer    container   ) : base( container, (System.ComponentModel.IComponent)(null), false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( (container != null), false );
			--m_InUpdate;
		}

		public CommonIntegerFilter( System.Boolean FormInitSection   ) : base( (System.ComponentModel.IContainer)(null), (System.ComponentModel.IComponent)(null), false )
		{
			// The flag is passed through unchanged, with no update counter raised.
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public CommonIntegerFilter( System.ComponentModel.IComponent    root, System.Boolean FormInitSection   ) : base( (System.ComponentModel.IContainer)(null), root, false )
		{
			// Raises m_InLayerUpdate, not m_InUpdate, and derives the form-init flag from root
			// just as the root-only constructor does.
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}


		/// <summary>
		/// Runs no defaults, so both pin fields keep their default null value until something
		/// assigns them.
		/// </summary>
		protected CommonIntegerFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, System.Boolean from_default) : base( container, root, from_default )
		{
		}
		/// <summary>
		/// Base defaults run first. Old pins are disposed before new ones are created and
		/// registered, so repeated calls do not stack duplicate pins.
		/// </summary>
		protected void _VCL_InitializeDefaults( System.Boolean FormInitSection, System.Boolean Opened)
		{
			// The base always receives true for Opened, whatever value this call was given.
			base._VCL_InitializeDefaults( FormInitSection, true );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin);
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin);
		}

		/// <summary>
		/// Covers instances that were never disposed explicitly, running the same teardown with
		/// disposing set to false.
		/// </summary>
		~CommonIntegerFilter()
		{
			Dispose( false );
		}

		/// <summary>
		/// OpenWire disposal notice comes first, then the pin fields are released, then base
		/// teardown.
		/// </summary>
		protected override void __INT_Disposed( System.Boolean disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
	}
}
namespace Ixvotix.BasicLab.LocalImports {
	/// <summary>
	/// Holds only native import declarations for the pin properties; each call is given the native
	/// instance pointer.
	/// </summary>
	internal class CommonIntegerFilter
	{

		/// <summary>
		/// Returns the native pointer for the output pin, which the matching setter below takes
		/// back as _Value.
		/// </summary>
		[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
		public static extern System.IntPtr SLCommonFilter_o_TSLCommonIntegerFilter_o_GetProperty_o_OutputPin(System.IntPtr _Instance);

		[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
		public static extern void SLCommonFilter_o_TSLCommonIntegerFilter_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);

		[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
		public static extern System.IntPtr SLCommonFilter_o_TSLCommonIntegerFilter_o_GetProperty_o_InputPin(System.IntPtr _Instance);

		[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
		public static extern void SLCommonFilter_o_TSLCommonIntegerFilter_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);
	}
}
