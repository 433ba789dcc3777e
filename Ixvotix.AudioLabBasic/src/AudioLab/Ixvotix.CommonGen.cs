/*
 * Base for audio generators; it owns an output pin and an AudioFormat child object. Default
 * initialization disposes any previous pin and format, creates new ones bound to this component
 * and registers the pin. _VCL_RegisterPins and _VCL_UnRegisterPins add the pin to or remove it
 * from the pin registry before the base handles its own pins. Both setters build a new object from
 * the supplied value instead of keeping it. Disposal releases the pin and format before the base
 * cleanup, for both explicit disposal and finalization.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description( "Abstract base class for all the audio generators." )]
	[System.ComponentModel.ToolboxItem( false )]
	public class CommonGen : Ixvotix.SignalLab.BasicCommonGen
	{
		/// <summary>
		/// Replaced, never changed in place: the setter and default initialization each create a
		/// new SourcePin.
		/// </summary>
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		private Ixvotix.AudioLab.AudioFormat __m_VCL_AudioFormat;
		static CommonGen()
 		{
			Vcl.TGlobalMap.RegisterVclName( "TALCommonGen", "Ixvotix.AudioLab.CommonGen" );
		}
		public static void ____ForceInit____()
		{
		}
		
		[System.ComponentModel.Description( "The output pin of the generator." )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Category( "OpenWire" )]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{	
			get
			{
				return __m_VCL_OutputPin;
			}
			set
			{
				// The old value is captured before the field is replaced, and is released only
				// after the new pin has been created and registered.
				OpenWire.Proxy.SourcePin OldValue = OutputPin;
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				OldValue.Dispose();
			}
		}		
// property OutputPin
		
		[System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description( "Specifies the desired output audio format." )]
		public virtual AudioLab.AudioFormat AudioFormat
		{	
			get
			{
				return __m_VCL_AudioFormat;
			}
			set
			{
				System.IDisposable OldValue = __m_VCL_AudioFormat;
				Remove_VCL_Child( __m_VCL_AudioFormat );
				// The new format is built from value; the old one is detached as a child first and
				// disposed afterward, and the supplied value is disposed too, so a caller must not
				// use it after the assignment.
				__m_VCL_AudioFormat = new AudioLab.AudioFormat( this, "AudioFormat", value );
				Vcl.VclProperty.DisposeElement( ref OldValue );
				value.Dispose();
			}
		}		
// property AudioFormat

		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}		

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}		

		public override void VCL_DestroyIntStorage()
 		{
			// Storage cleanup goes to the format child before the base clears its own storage.
			__m_VCL_AudioFormat.VCL_DestroyIntStorage();
 			base.VCL_DestroyIntStorage();

 		}

		public CommonGen() : 
			base( null, null, true )
		{
 			_VCL_InitializeDefaults( false, false );
		}		

		public CommonGen( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}		

		public CommonGen( System.ComponentModel.IContainer container ) : 
			base( container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			-- m_InUpdate;
		}		

		public CommonGen( bool FormInitSection ) : 
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}		

		public CommonGen( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( null, root, false )
		{
			// This form raises m_InLayerUpdate and passes root != null in place of its
			// FormInitSection argument.
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}		

 		protected CommonGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
			base( container, root, from_default )
		{
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			// Any pin from an earlier run is disposed first, so a repeated run replaces the pin
			// instead of adding a second one to the field.
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			// The old format is removed from the child list before its replacement is created, and
			// is disposed only afterward.
			System.IDisposable OldValue_AudioFormat = __m_VCL_AudioFormat;
			Remove_VCL_Child( __m_VCL_AudioFormat );
			__m_VCL_AudioFormat = new AudioLab.AudioFormat( this, "AudioFormat" );
			Vcl.VclProperty.DisposeElement( ref OldValue_AudioFormat );
		}
		

		~CommonGen()
		{
			Dispose( false );
		}
		
		protected override void __INT_Disposed( bool disposing )
		{
			// Runs for both true and false, so finalization also releases the pin and format; the
			// pin goes to OWPinDispose before DisposeElement is given the field.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin ); 
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioFormat );
			base.__INT_Disposed( disposing );
		}
	}
}
