/*
 * Adds a video output pin to the audio decompressor base class so that decompressed video can
 * leave the component through OpenWire. The static constructor records a native class name for
 * this type in TGlobalMap. Each public constructor runs _VCL_InitializeDefaults, which sets the
 * base defaults and then creates and registers OutputPin. The pin joins the base pins when pins
 * are registered or unregistered. It is released in __INT_Disposed ahead of the base cleanup.
 */
namespace Ixvotix {
namespace VideoLab {
using System.ComponentModel;
using System.Drawing.Design;

using Vcl;
using OpenWire;
using OpenWire.Proxy;

[global::System.ComponentModel.DescriptionAttribute("Abstract base class for video decompression components.")]
[global::System.ComponentModel.ToolboxItemAttribute(false)]
	public class BasicVideoDecompressor : global::Ixvotix.AudioLab.BasicDecompressor
	{
        static BasicVideoDecompressor()
        {
            // Executed once per type before first use, storing the native-name to .NET-name pair.
            TGlobalMap.RegisterVclName( "TVLBasicVideoDecompressor", "Ixvotix.VideoLab.BasicVideoDecompressor" );
        }

		/// <summary>
		/// Calling this empty method triggers the static constructor; `new` hides the base method
		/// with the same name.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		SourcePin __m_VCL_OutputPin;
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.CategoryAttribute("OpenWire")]
		[global::System.ComponentModel.DescriptionAttribute("The Video Output Pin of the decompressor.")]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin; 
			}
			set
			{
                // Keeps a reference to the current pin so it can be disposed after its
                // replacement, built from the assigned value, is created and registered.
                SourcePin OldValue = OutputPin;
		    	VclProperty.DisposeElement< SourcePin >( ref __m_VCL_OutputPin );
                __m_VCL_OutputPin = new SourcePin( this, "OutputPin", value );
                Pin.OWPinRegister( __m_VCL_OutputPin );
                OldValue.Dispose();
			}
		}

        public override void _VCL_RegisterPins()
        {
            // The own output pin is registered before the base class registers its pins.
            Pin.OWPinRegister( __m_VCL_OutputPin );

            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            // Same order as registration: the own pin is deleted from OpenWire first, then the
            // base pins.
            Pin.OWPinDeleted( __m_VCL_OutputPin );

            base._VCL_UnRegisterPins();
        }

		public BasicVideoDecompressor() : 
			base( null, null, true )
		{
			// FormInitSection is false here, and no update counter is raised.
			_VCL_InitializeDefaults( false, false );
		}

		public BasicVideoDecompressor( global::System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			// While m_InUpdate is raised, initialization runs as part of an update; passing root
			// != null turns form-initialization mode on only when a root is given.
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}

		public BasicVideoDecompressor( global::System.ComponentModel.IContainer container ) : 
			base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}

		public BasicVideoDecompressor( bool FormInitSection ): base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicVideoDecompressor( global::System.ComponentModel.IComponent root, bool FormInitSection ): base( null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}

        protected BasicVideoDecompressor( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) :
            base( container, root, from_default )
        {
        }

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// The base class receives Opened as true, so it does not open another native object.
			// The old pin is disposed before a new one is created, which keeps exactly one output
			// pin after repeated calls.
			base._VCL_InitializeDefaults( FormInitSection, true );

			VclProperty.DisposeElement< SourcePin >( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new SourcePin( this, "OutputPin" );
            Pin.OWPinRegister( __m_VCL_OutputPin );
		}

		~BasicVideoDecompressor()
		{
			// Called by the garbage collector; false marks that managed cleanup is not being
			// requested.
			Dispose( false );
		}

        protected override void __INT_Disposed( bool disposing )
        {
            // The pin is removed from OpenWire and disposed first, then the base class finishes
            // disposal.
            Pin.OWPinDispose( __m_VCL_OutputPin );
			VclProperty.DisposeElement< SourcePin >( ref __m_VCL_OutputPin );

			base.__INT_Disposed( disposing );
        }
	}
}
}
