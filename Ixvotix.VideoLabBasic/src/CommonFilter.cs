/*
 * Wraps a native video filter as a designer component with one video output pin and one video
 * input pin, and lets managed code run the filter over a System.Drawing bitmap. Default setup in
 * _VCL_InitializeDefaults runs the base defaults first and then builds and registers both pins.
 * _VCL_RegisterPins and _VCL_UnRegisterPins handle these pins ahead of the base, and
 * __INT_Disposed releases them before the base dispose. The static constructor maps the native
 * class name to this type, and calling the empty ____ForceInit____ is enough to make it run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Ixvotix.BasicLab;
using Ixvotix.VideoLab.LocalImports;
using Vcl;

namespace Ixvotix
{
    namespace VideoLab
    {
		[ToolboxItem(false)]
		[Description("Abstract base class for all the video image filters.")]
		public class CommonFilter : Ixvotix.BasicLab.BasicCommonFilter
		{
			private OpenWire.Proxy.SourcePin m_VCL_OutputPin;
			private OpenWire.Proxy.SinkPin m_VCL_InputPin;

			static CommonFilter()
			{
				Vcl.TGlobalMap.RegisterVclName( "TVLCommonFilter", "Ixvotix.VideoLab.CommonFilter" );
			}

			public static void ____ForceInit____()
			{
			}

			[Category("OpenWire")]
			[Description("The Video Output Pin of the filter.")]
			[Browsable(true)]
			[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
			virtual public OpenWire.Proxy.SourcePin OutputPin
			{
				get
				{
					return m_VCL_OutputPin;
				}
				set
				{
					// The setter builds a fresh pin for this filter from the assigned one and
					// registers it. The pin that was current before the call is disposed last,
					// after its replacement is in place.
					OpenWire.Proxy.SourcePin OldPin = OutputPin;
					Vcl.VclProperty.DisposeElement( ref m_VCL_OutputPin );
					m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
					OpenWire.Proxy.Pin.OWPinRegister( m_VCL_OutputPin );
					OldPin.Dispose();
				}
			}

			[Description("The Video Input Pin of the filter.")]
			[Category("OpenWire")]
			[Browsable(true)]
			[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
			virtual public OpenWire.Proxy.SinkPin InputPin
			{
				get
				{
					return m_VCL_InputPin;
				}
				set
				{
					// This uses the same replacement order as OutputPin: a new sink pin is built
					// from value and registered before the previous one is disposed.
					OpenWire.Proxy.SinkPin OldPin = InputPin;
					Vcl.VclProperty.DisposeElement( ref m_VCL_InputPin );
					m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
					OpenWire.Proxy.Pin.OWPinRegister( m_VCL_InputPin );
					OldPin.Dispose();
				}
			}

			[Description("Returns the current input video format.")]
			[Browsable(false)]
			[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
			virtual public VideoFormat InputVideoFormat
			{
				get
				{
					// The value is read from the native filter on every access; nothing is cached
					// on the managed side.
					return Ixvotix.VideoLab.LocalImports.CommonFilter.VLCommonFilter_o_TVLCommonFilter_o_GetProperty_o_InputVideoFormat( this.Get_Own_Handle() );
				}
			}

			public System.Drawing.Bitmap ProcessBitmap( System.Drawing.Bitmap ABitmap )
			{
				// The output bitmap is only a placeholder of the input's size, so that there is a
				// GDI handle to pass. For a 640x480 input it is 640x480, but the returned image
				// takes its size from whatever OutHandle refers to after the native call.
				System.Drawing.Bitmap OutBitmap = new System.Drawing.Bitmap( ABitmap.Width, ABitmap.Height );
				// GetHbitmap creates GDI bitmaps that the caller owns, which is why both handles
				// are freed with DeleteObject below.
				nint InHandle = ABitmap.GetHbitmap();
				nint OutHandle = OutBitmap.GetHbitmap();

				// Both handles are passed by ref, so the native side may replace them; the handles
				// deleted afterwards are the ones it leaves behind.
				Ixvotix.VideoLab.LocalImports.CommonFilter.VLCommonFilter_o_TVLCommonFilter_o_Method_o_ProcessBitmap_o_TBitmap_o_TBitmap( this.Get_Own_Handle(), ref InHandle, ref OutHandle );

				// FromHbitmap copies the GDI bitmap into a new managed bitmap. That lets the
				// placeholder be disposed first and OutHandle be deleted right after without
				// affecting the result.
				OutBitmap.Dispose();
				OutBitmap = Image.FromHbitmap( OutHandle );
				Vcl.Imports.DeleteObject( OutHandle );
				Vcl.Imports.DeleteObject( InHandle );
				return OutBitmap;
			}

			public override void _VCL_RegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinRegister( m_VCL_OutputPin );
				OpenWire.Proxy.Pin.OWPinRegister( m_VCL_InputPin );
				base._VCL_RegisterPins();
			}

			public override void _VCL_UnRegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinDeleted( m_VCL_OutputPin );
				OpenWire.Proxy.Pin.OWPinDeleted( m_VCL_InputPin );
				base._VCL_UnRegisterPins();
			}

			/// <summary>
			/// The parameterless constructor passes true as the base's last argument, then applies
			/// defaults as if outside a form init section.
			/// </summary>
			public CommonFilter() : base( null, null, true )
			{
				_VCL_InitializeDefaults( false, false );
			}

			public CommonFilter( IComponent root ) : base( null, root, false )
			{
				m_InUpdate++;
				// FormInitSection is taken as true whenever a root component is supplied.
				_VCL_InitializeDefaults( root != null, false );
				m_InUpdate--;
			}

			public CommonFilter( IContainer container ) : base( container, null, false )
			{
				m_InUpdate++;
				_VCL_InitializeDefaults( container != null, false );
				m_InUpdate--;
			}

			public CommonFilter( bool FormInitSection ) : base( null, null, false )
			{
				_VCL_InitializeDefaults( FormInitSection, false );
			}

			public CommonFilter( IComponent root, bool FormInitSection ) : base( null, root, false )
			{
				m_InLayerUpdate++;
				_VCL_InitializeDefaults( root != null, false );
				m_InLayerUpdate--;
			}

			/// <summary>
			/// This constructor does no default setup at all. A subclass that calls it must run its
			/// own _VCL_InitializeDefaults, as CommonROIFilter does.
			/// </summary>
			protected CommonFilter( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
			{
			}

			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				// The base is always told that Opened is true, whatever this method received.
				base._VCL_InitializeDefaults( FormInitSection, true );

				// Any pin already held goes through DisposeElement before it is replaced, so
				// running this again swaps in new pins instead of keeping the old ones.
				Vcl.VclProperty.DisposeElement( ref m_VCL_OutputPin );
				m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( m_VCL_OutputPin );

				Vcl.VclProperty.DisposeElement( ref m_VCL_InputPin );
				m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( m_VCL_InputPin );
			}

			~CommonFilter()
			{
				this.Dispose( false );
			}

			protected override void __INT_Disposed( bool disposing )
			{
				// Pins are disposed through OpenWire first and then released as elements, and both
				// steps happen before the base dispose runs.
				OpenWire.Proxy.Pin.OWPinDispose( m_VCL_OutputPin );
				OpenWire.Proxy.Pin.OWPinDispose( m_VCL_InputPin );
				Vcl.VclProperty.DisposeElement( ref m_VCL_OutputPin );
				Vcl.VclProperty.DisposeElement( ref m_VCL_InputPin );
				base.__INT_Disposed( disposing );
			}
		}
    }
}
