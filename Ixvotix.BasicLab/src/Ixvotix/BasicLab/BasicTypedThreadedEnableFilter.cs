/*
 * Owns one sink pin named EnablePin and keeps its registration with the pin registry in step with
 * the component's life. _VCL_InitializeDefaults creates and registers the pin after the base
 * setup. _VCL_RegisterPins and _VCL_UnRegisterPins handle this pin before delegating to the base,
 * and __INT_Disposed deletes the pin from the registry before disposing it. Unlike the filters
 * derived from it, this class keeps no buffered storage and calls no native property.
 */
using Vcl;

using OpenWire;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Adds the EnablePin. The constructors run the default setup under the matching update counter.
	/// </summary>
	[Description("Base abstract generic class for threaded data filters.")]
	[ToolboxItem( false )]
	public class BasicTypedThreadedEnableFilter : BasicTypedThreadedFilter
	{
		/// <summary>
		/// Registers the native class name for this type the first time the type is used.
		/// </summary>
		static BasicTypedThreadedEnableFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLBasicTypedThreadedEnableFilter", "Ixvotix.BasicLab.BasicTypedThreadedEnableFilter");
		}

		static public void ____ForceInit____()
		{
		}

		/// <summary>
		/// Replaced rather than changed in place; every replacement disposes the previous pin.
		/// </summary>
		OpenWire.Proxy.SinkPin __m_VCL_EnablePin;

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description("The enable pin of the component.")]
		[System.ComponentModel.Category("OpenWire")]
		public virtual OpenWire.Proxy.SinkPin EnablePin
		{
			get
			{
				return __m_VCL_EnablePin;
			}

			// Keeps the old pin in Temp, disposes the field, builds and registers a new pin named
			// EnablePin from the given value, then calls Dispose on Temp.
			set
			{
				var Temp = EnablePin; Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_EnablePin ); __m_VCL_EnablePin = new OpenWire.Proxy.SinkPin( this, "EnablePin" , value ); OpenWire.Proxy.Pin.OWPinRegister( EnablePin ); Temp.Dispose();
			}
		}

		/// <summary>
		/// This class's pin is registered before the base registers its own pins.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			// Removes the pin from the registry without disposing it, so a later _VCL_RegisterPins
			// can register it again.
			OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Passes Opened through unchanged, then replaces any existing pin with a fresh registered
		/// one.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, Opened );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_EnablePin ); __m_VCL_EnablePin = new OpenWire.Proxy.SinkPin( this, "EnablePin" ); OpenWire.Proxy.Pin.OWPinRegister( EnablePin );
		}

		/// <summary>
		/// Removes the pin from the registry, disposes it, and only then lets the base release its
		/// own members.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDeleted( EnablePin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_EnablePin );
			base.__INT_Disposed( disposing );
		}

		public BasicTypedThreadedEnableFilter() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// Root and container forms raise m_InUpdate around the setup; the parameterless form
		/// passes from_default true to the base instead.
		/// </summary>
		public BasicTypedThreadedEnableFilter(System.ComponentModel.IComponent root) : base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}
		public BasicTypedThreadedEnableFilter(System.ComponentModel.IContainer container) : base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}

		public BasicTypedThreadedEnableFilter(bool FormInitSection) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicTypedThreadedEnableFilter(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Skips the default setup, leaving it to the derived class that chains here.
		/// </summary>
		protected BasicTypedThreadedEnableFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default)
		{
		}
	}
}
