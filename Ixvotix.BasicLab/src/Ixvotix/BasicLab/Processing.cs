/*
 * Groups processing settings: an input sink pin that receives processing information, and an owned
 * list of processing engines. Both members are created in _VCL_InitMembers, either fresh or built
 * from another instance. The pin is registered through OWPinRegister as soon as it exists. Pin
 * registration then follows the owner through _VCL_RegisterPins and _VCL_UnRegisterPins. Disposal,
 * reached from Dispose or the finalizer, unhooks the pin before releasing the pin and the list.
 */
namespace Ixvotix.BasicLab
{
	/// <summary>
	/// Processing settings class.
	/// </summary>
	[System.ComponentModel.Description("Processing settings class.")]
	[System.ComponentModel.ToolboxItem( false )]
	public class Processing : Vcl.VclProperty
	{
		/// <summary>
		/// Registers the native class name for this type once per application domain, before its
		/// first use.
		/// </summary>
		static Processing()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPProcessing", "Ixvotix.BasicLab.Processing" );
		}

		public static void ____ForceInit____() {}

		/// <summary>
		/// Provides processing information from processing manager.
		/// </summary>
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.Description("Provides processing information from processing manager.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		public virtual OpenWire.Proxy.SinkPin ProcessingPin
		{
			get	{ return __m_VCL_ProcessingPin; }
			// Replaces the pin rather than changing it. The current pin is kept in a local and the
			// field is released. A new SinkPin named "ProcessingPin" is then built from value with
			// this as owner and registered. Only after that is the old pin disposed.
			set
			{
				var DisposedObject = ProcessingPin;
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_ProcessingPin );
				__m_VCL_ProcessingPin = new OpenWire.Proxy.SinkPin( this, "ProcessingPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProcessingPin );
				DisposedObject.Dispose();
			}
		}

		/// <summary>
		/// List of processing engines (Parallel Processing, GP GPU, etc.) to be used for other components connected to the Processing Manager.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Content )]
		[System.ComponentModel.Description("List of processing engines (Parallel Processing, GP GPU, etc.) to be used for other components connected to the Processing Manager.")]
		public virtual Ixvotix.BasicLab.ProcessingEngines Engines
		{
			get	{ return __m_VCL_Engines; }
			// The old list is removed from this object's children before the new one, named
			// "Engines" and owned by this, is built from value. Afterwards both the old list and
			// value are disposed, so the setter takes ownership of value and the caller must not
			// use it again.
			set
			{
				var DisposedObject = __m_VCL_Engines;
				Remove_VCL_Child( __m_VCL_Engines );

				__m_VCL_Engines = new Ixvotix.BasicLab.ProcessingEngines( this, "Engines", value );
				Vcl.VclProperty.DisposeElement( ref DisposedObject );
				value.Dispose();
			}
		}

		public override void _VCL_RegisterPins()
		{
			// The pin owned here is registered first; the base class then handles its own pins.
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProcessingPin );

			base._VCL_RegisterPins();

		}

		public override void _VCL_UnRegisterPins()
		{
			// Mirrors _VCL_RegisterPins: this object's pin is reported deleted before the base
			// runs.
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ProcessingPin );

			base._VCL_UnRegisterPins();

		}

		public override void VCL_DestroyIntStorage()
		{
			// Passes the request on to the Engines list before the base handles this object.
			__m_VCL_Engines.VCL_DestroyIntStorage();

			base.VCL_DestroyIntStorage();
		}

		private void _VCL_InitMembers( Vcl.IVclContainer container, Processing other)
		{
			if( other != null )
			{
				// Copy construction builds new members from other's pin and list rather than
				// reusing other's objects. The new pin is registered right away, just as a fresh
				// one is.
				__m_VCL_ProcessingPin = new OpenWire.Proxy.SinkPin( this, "ProcessingPin", other.ProcessingPin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProcessingPin );
				__m_VCL_Engines = new Ixvotix.BasicLab.ProcessingEngines( this, "Engines", other.Engines );

			}
			else
			{
				__m_VCL_ProcessingPin = new OpenWire.Proxy.SinkPin( this, "ProcessingPin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ProcessingPin );
				__m_VCL_Engines = new Ixvotix.BasicLab.ProcessingEngines( this, "Engines" );

			}

		}

		public Processing() 
		{
			_VCL_InitMembers( null, null );
		}
		public Processing( Vcl.IVclContainer container ) : base( container ) 
		{

			_VCL_InitMembers( container, null );
		}
		public Processing( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) 
		{

			_VCL_InitMembers( container, null );
		}
		public Processing( Vcl.IVclContainer container, string property_name, Processing other ) : base( container, property_name, other ) 
		{

			_VCL_InitMembers( container, other );
		}
		public Processing( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) 
		{

			_VCL_InitMembers( container, null );
		}
		public Processing( Vcl.IVclContainer container, System.IntPtr handle, Processing other ) : base( container, handle, other ) 
		{

			_VCL_InitMembers( container, other );
		}
		public Processing( System.IntPtr handle ) : base( handle ) 
		{

			_VCL_InitMembers( null, null );
		}
		~Processing()
		{
			// The finalizer passes false, so the shared disposal path can tell it was not reached
			// through Dispose.
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// The pin is first disposed through the pin registry, so it is unhooked before
			// DisposeElement releases the field. The Engines list is released next, and the base
			// last.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ProcessingPin );

			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_ProcessingPin );
			Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.ProcessingEngines>( ref __m_VCL_Engines );
			base.__INT_Disposed( disposing );
		}

			/// <summary>
			/// Both fields are set in every constructor through _VCL_InitMembers and are replaced,
			/// never changed in place, by the property setters.
			/// </summary>
			OpenWire.Proxy.SinkPin __m_VCL_ProcessingPin;
			Ixvotix.BasicLab.ProcessingEngines __m_VCL_Engines;
	}

		namespace LocalImports
	{
		internal class Processing
		{
			/// <summary>
			/// Native accessors for the pin and the engine list take and return raw pointers for
			/// the instance and the value.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="Ixvotix_DOT_Processing_o_TLPProcessing_o_GetProperty_o_ProcessingPin", SetLastError=true)]
			public static extern System.IntPtr Ixvotix_DOT_Processing_o_TLPProcessing_o_GetProperty_o_ProcessingPin( System.IntPtr _Instance );

			[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="Ixvotix_DOT_Processing_o_TLPProcessing_o_SetProperty_o_ProcessingPin", SetLastError=true)]
			public static extern void Ixvotix_DOT_Processing_o_TLPProcessing_o_SetProperty_o_ProcessingPin( System.IntPtr _Instance, System.IntPtr _Value );

			[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="Ixvotix_DOT_Processing_o_TLPProcessing_o_GetProperty_o_Engines", SetLastError=true)]
			public static extern System.IntPtr Ixvotix_DOT_Processing_o_TLPProcessing_o_GetProperty_o_Engines( System.IntPtr _Instance );

			[System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", EntryPoint="Ixvotix_DOT_Processing_o_TLPProcessing_o_SetProperty_o_Engines", SetLastError=true)]
			public static extern void Ixvotix_DOT_Processing_o_TLPProcessing_o_SetProperty_o_Engines( System.IntPtr _Instance, System.IntPtr _Value );

		}
	}
}
