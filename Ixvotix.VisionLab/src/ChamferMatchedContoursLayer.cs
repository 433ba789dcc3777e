/*
 * Wraps a native drawing layer and exposes one input pin plus two nested settings objects, Contour
 * and Cost, to the designer. Every public constructor runs _VCL_InitializeDefaults, which loads
 * the native package, opens the native instance by its registered type name, rebuilds Contour and
 * Cost, and creates and registers InputPin. The property setters and the initializer replace a
 * settings object in the same order: detach the old one, build the new one bound to this layer,
 * then dispose the old one. __INT_Disposed unregisters the pin and disposes all three members
 * before the base teardown runs.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

using Vcl;
using Ixvotix.SignalLab;
using Ixvotix.IntelligenceLab;
using Ixvotix.AudioLab;
using Ixvotix.VideoLab;

namespace Ixvotix.VisionLab
{
	[ToolboxItem(false)]
	[Description(@"Layer drawing matched contours.")]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	public class ChamferMatchedContoursLayer : Ixvotix.SignalLab.DrawLayer
	{
		/// <summary>
		/// Maps the native type name to this class in the global name table, so the mapping exists
		/// before any instance is created.
		/// </summary>
		static ChamferMatchedContoursLayer()
		{
			Vcl.TGlobalMap.RegisterVclName("TVLChamferMatchedContoursLayer", "Ixvotix.VisionLab.ChamferMatchedContoursLayer");
		}

		/// <summary>
		/// Has no body; calling it runs the static constructor first, which registers the name
		/// mapping.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		[Browsable(true)]
		[Category("OpenWire")]
		[Description(@"The Chamfer matches Input Pin of the layer.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get { return __m_VCL_InputPin; }
			// The assigned value is wrapped in a new sink pin named InputPin and owned by this
			// layer, and that new pin is registered.
			set { __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, @"InputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( InputPin ); }
		}

		OpenWire.Proxy.SinkPin __m_VCL_InputPin;

		[Browsable(true)]
		[Description(@"Specifies how the contours will be drawn.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.SignalLab.OptionalPenProperty Contour
		{
			get { return __m_VCL_Contour; }
			// The old object is kept in obj so that it is disposed only after it has been detached
			// and its replacement, built from value, is in place.
			set { System.IDisposable obj = __m_VCL_Contour; Remove_VCL_Child(__m_VCL_Contour); __m_VCL_Contour = new Ixvotix.SignalLab.OptionalPenProperty ( this, "Contour", value ); Vcl.VclProperty.DisposeElement( ref obj ); }
		}

		Ixvotix.SignalLab.OptionalPenProperty __m_VCL_Contour;

		[Browsable(true)]
		[Description(@"Specifies how the cost will be displayed.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.SignalLab.BasicOptionalLabel Cost
		{
			get { return __m_VCL_Cost; }
			set { System.IDisposable obj = __m_VCL_Cost; Remove_VCL_Child(__m_VCL_Cost); __m_VCL_Cost = new Ixvotix.SignalLab.BasicOptionalLabel ( this, "Cost", value ); Vcl.VclProperty.DisposeElement( ref obj ); }
		}

		Ixvotix.SignalLab.BasicOptionalLabel __m_VCL_Cost;

		public override void _VCL_RegisterPins()
		{
			// This layer's pin is registered before the base class registers its own pins.
			OpenWire.Proxy.Pin.OWPinRegister( InputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			// Mirrors _VCL_RegisterPins: this layer's pin is deleted first, then the base pins.
			OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
			base._VCL_UnRegisterPins();
		}

		public override void VCL_DestroyIntStorge()
		{
			// Contour and Cost must be non-null here, and every public constructor ensures that
			// through _VCL_InitializeDefaults.
			__m_VCL_Contour.VCL_DestroyIntStorge();
			__m_VCL_Cost.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Returns early while m_InUpdate is nonzero, as it is inside the root constructor.
			// Otherwise it reopens the instance and, unless FromAddRange is true, clears the
			// temporary storage.
			if( m_InUpdate != 0 )
				return;

			_VCL_InitializeDefaults( false, false );

			if( !FromAddRange )
				VCL_DestroyIntStorge();
		}

		public ChamferMatchedContoursLayer() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public ChamferMatchedContoursLayer( IComponent root ) : base( null, root, false )
		{
			// m_InUpdate is raised during initialization, so MakeVCLInstance returns early and
			// OpenVcl's third argument reduces to m_FromDesignMode.
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}

		public ChamferMatchedContoursLayer( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public ChamferMatchedContoursLayer( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// Raises m_InLayerUpdate rather than m_InUpdate, and takes the form-init flag from
			// root != null.
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}

		/// <summary>
		/// Skips _VCL_InitializeDefaults, so the native instance, Contour, Cost and InputPin stay
		/// unset until that method is called.
		/// </summary>
		protected ChamferMatchedContoursLayer( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		private static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			// The base version is called with Opened true, so OpenVcl runs once per initialization
			// chain and not again in the base class.
			if( !Opened )
				OpenVcl( "TVLChamferMatchedContoursLayer", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), true );

			base._VCL_InitializeDefaults( FormInitSection, true );

			// Contour and Cost are recreated with defaults on every call, so a later call, such as
			// from MakeVCLInstance, discards their earlier settings.
			System.IDisposable __Local__Contour = __m_VCL_Contour;
			Remove_VCL_Child(__m_VCL_Contour);
			__m_VCL_Contour = new Ixvotix.SignalLab.OptionalPenProperty ( this, "Contour" );
			Vcl.VclProperty.DisposeElement( ref __Local__Contour );

			System.IDisposable __Local__Cost = __m_VCL_Cost;
			Remove_VCL_Child(__m_VCL_Cost);
			__m_VCL_Cost = new Ixvotix.SignalLab.BasicOptionalLabel ( this, "Cost" );
			Vcl.VclProperty.DisposeElement( ref __Local__Cost );

			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, @"InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( InputPin );
		}

		~ChamferMatchedContoursLayer()
		{
			// Runs when the object is collected without explicit disposal.
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Runs whatever the disposing flag is: the pin registration is deleted first, then
			// both settings objects and the pin are disposed before the base class.
			OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Contour );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Cost );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
	}
}
