/*
 * Wraps a native logger object created under the class name TVLDSVideoLogger and presents it as a
 * designer component. It exposes a text input pin, a DSGraph, a video and an audio compression
 * object, a file name and a Close call. Every public constructor runs _VCL_InitializeDefaults,
 * which opens the native instance, initializes the base and then rebuilds the pin and the three
 * owned sub-objects. The property setters and __INT_Disposed follow the same ownership of those
 * four fields. The m_InUpdate counter changes the third argument given to OpenVcl and makes
 * MakeVCLInstance skip re-initialization while it is non-zero.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;

using Ixvotix.VideoLab.LocalImports;

using Vcl;

using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix.VideoLab
{
	[ Designer( "Ixvotix.Design.VideoLabBasic.LocalComponentDesigner, Ixvotix.VideoLabBasic.Design" ) ]
	[ ToolboxItem( true ) ]
	[ Description( "Records Video files using DirectShow." ) ]
	[ ToolboxBitmap( typeof(LPResFinder), "Ixvotix.VideoLabBasic.DSVideoLogger.bmp" ) ]
	[ TypeConverter( typeof(Vcl.VCLCopmonentConverter) ) ]
	public class DSVideoLogger : CommonLogger
	{
		/// <summary>
		/// Maps the native class name to this type's full name in the global map before any
		/// instance is created or any static member is used.
		/// </summary>
		static DSVideoLogger()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLDSVideoLogger", "Ixvotix.VideoLab.DSVideoLogger" );
		}

		/// <summary>
		/// Has no body; calling it still makes the runtime run the static constructor first, so the
		/// name registration happens.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		SinkPin __m_VCL_TextInputPin;
		[ Category( "OpenWire" ) ]
		[ Browsable( true ) ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Description( "The Text Input Pin of the Logger." ) ]
		public virtual SinkPin @TextInputPin
		{
			get { return __m_VCL_TextInputPin; }
			// Builds a new SinkPin for this owner from value and registers it, and only then
			// disposes the previous pin, so the replacement is registered before the old one goes
			// away.
			set
			{
				var oldValue = TextInputPin;
				__m_VCL_TextInputPin = new SinkPin( this, "TextInputPin", value );
				Pin.OWPinRegister( __m_VCL_TextInputPin );
				oldValue.Dispose();
			}
		}

		AudioLab.DSGraph __m_VCL_Graph;
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
		[ Browsable( true ) ]
		[ Description( "The DirectShow Graph." ) ]
		public virtual Ixvotix.AudioLab.DSGraph Graph
		{
			get { return __m_VCL_Graph; }
			set
			{
				// Detaches the current graph from this component's children, builds the
				// replacement from value with this component as owner, then disposes the old
				// graph. Value itself is disposed last, so callers must not use the object they
				// assigned.
				IDisposable oldValue = __m_VCL_Graph;
				Remove_VCL_Child( __m_VCL_Graph );
				__m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph", value );
				VclProperty.DisposeElement<IDisposable>( ref oldValue );
				value.Dispose();
			}
		}

		DSVideoCompression __m_VCL_VideoCompression;
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
		[ Browsable( true ) ]
		[ Description( "Desired audio compression." ) ]
		public virtual DSVideoCompression VideoCompression
		{
			get { return __m_VCL_VideoCompression; }
			set
			{
				// Same replacement sequence as Graph: detach, rebuild from value, dispose the old
				// object, then dispose the passed-in one.
				IDisposable oldValue = __m_VCL_VideoCompression;
				Remove_VCL_Child( __m_VCL_VideoCompression );
				__m_VCL_VideoCompression = new DSVideoCompression( this, "VideoCompression", value );
				VclProperty.DisposeElement<IDisposable>( ref oldValue );
				value.Dispose();
			}
		}

		Ixvotix.AudioLab.DSAudioCompression __m_VCL_AudioCompression;
		[ Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Browsable( true ) ]
		[ Description( "Desired audio compression." ) ]
		public virtual Ixvotix.AudioLab.DSAudioCompression AudioCompression
		{
			get { return __m_VCL_AudioCompression; }
			set
			{
				IDisposable oldValue = __m_VCL_AudioCompression;
				Remove_VCL_Child( __m_VCL_AudioCompression );
				__m_VCL_AudioCompression = new Ixvotix.AudioLab.DSAudioCompression( this, "AudioCompression", value );
				VclProperty.DisposeElement<IDisposable>( ref oldValue );
				value.Dispose();
			}
		}

		[ Browsable( true ) ]
		[ DefaultValue( "" ) ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) ) ]
		public override String FileName
		{
			// Reads through the inherited getter with the same default that the DefaultValue
			// attribute declares; the setter only forwards to the base property.
			get { return __VCL_Getter_FileName( "" ); }
			set { base.FileName = value; }
		}

		public void Close()
		{
			// Forwards to the native Close export with this component's own handle; nothing is
			// checked or cached on the managed side.
			Ixvotix.VideoLab.LocalImports.DSVideoLogger.VLDSVideoLogger_o_TVLDSVideoLogger_o_Method_o_Close( Get_Own_Handle() );
		}
		
		public override void _VCL_RegisterPins()
		{
			// Registers this class's pin before the base registers its own; the unregister
			// override keeps the same order.
			Pin.OWPinRegister( __m_VCL_TextInputPin );
			base._VCL_RegisterPins();
		}
		
		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( __m_VCL_TextInputPin );
			base._VCL_UnRegisterPins();
		}
		
		public override void VCL_DestroyIntStorage()
		{
			// Clears pending storage of the three owned sub-objects, then the base's. Each field
			// must already be set, which every public constructor does through
			// _VCL_InitializeDefaults.
			__m_VCL_Graph.VCL_DestroyIntStorage();
			__m_VCL_VideoCompression.VCL_DestroyIntStorage();
			__m_VCL_AudioCompression.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance(Boolean FromAddRange)
		{
			// While an update is open, as inside the root and container constructors, nothing is
			// rebuilt.
			if( m_InUpdate != 0 ) return;

			_VCL_InitializeDefaults( false, false );

			// After a rebuild outside AddRange, pending storage is discarded through the override
			// above; from AddRange it is not destroyed.
			if( FromAddRange ) return;

			this.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// Passes true as from_default to the base and opens the native side with FormInitSection
		/// false.
		/// </summary>
		public DSVideoLogger() :
			base(null, null, true)
		{
			_VCL_InitializeDefaults( false, false );
		}

		public DSVideoLogger(System.ComponentModel.IComponent root) :
			base(null, root, false)
		{
			// Raising m_InUpdate for the duration makes the OpenVcl flag reduce to
			// m_FromDesignMode. For example, with m_FromDesignMode false the flag is false here,
			// but true from the parameterless constructor when m_InUpdate is 0.
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}

		public DSVideoLogger(System.ComponentModel.IContainer container) :
			base(container, null, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}


		public DSVideoLogger(Boolean FormInitSection) :
			base(null, null, false)
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		
		public DSVideoLogger( System.ComponentModel.IComponent root, Boolean FormInitSection ) :
			base(null, root, false)
		{
			// Bumps m_InLayerUpdate instead of m_InUpdate, so the OpenVcl flag sees m_InUpdate as
			// the base constructor left it; the FormInitSection passed on is root != null.
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Does no initialization, which leaves the native instance and all four fields for a
		/// derived constructor to set up.
		/// </summary>
		protected DSVideoLogger(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) :
			base(container, root, from_default)
		{
		}

		static IntPtr _LoadVCLLibrary_()
		{
			return VideoLabBasic.Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( Boolean FormInitSection, bool Opened )
		{
			// Fetches the package handle before any native call; the result is not kept.
			_LoadVCLLibrary_();
	
			if( !Opened )
				this.OpenVcl( "TVLDSVideoLogger", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

			// Always passes Opened true, because the native instance is opened at most once, just
			// above.
			base._VCL_InitializeDefaults( FormInitSection, true );

			// Disposes any existing pin through DisposeElement before a fresh one is created and
			// registered.
			VclProperty.DisposeElement<SinkPin>( ref __m_VCL_TextInputPin );
			__m_VCL_TextInputPin = new SinkPin( this, "TextInputPin" );
			Pin.OWPinRegister( __m_VCL_TextInputPin );
			// Each sub-object is swapped the same way: keep the old reference, detach it from the
			// children, create the new one owned by this component, then dispose the old one.
			// Running this again therefore replaces the objects instead of adding more.
			IDisposable __IDisposable_Graph = __m_VCL_Graph;
			Remove_VCL_Child( __m_VCL_Graph );
			__m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph" );
			VclProperty.DisposeElement<IDisposable>( ref __IDisposable_Graph );
			IDisposable __IDisposable_VideoCompression = __m_VCL_VideoCompression;
			Remove_VCL_Child( __m_VCL_VideoCompression );
			__m_VCL_VideoCompression = new DSVideoCompression( this, "VideoCompression" );
			VclProperty.DisposeElement<IDisposable>( ref __IDisposable_VideoCompression );
			IDisposable __IDisposable_AudioCompression = __m_VCL_AudioCompression;
			Remove_VCL_Child( __m_VCL_AudioCompression );
			__m_VCL_AudioCompression = new Ixvotix.AudioLab.DSAudioCompression( this, "AudioCompression" );
			VclProperty.DisposeElement<IDisposable>( ref __IDisposable_AudioCompression );
		}

		~DSVideoLogger()
		{
			// Runs the dispose path with disposing false.
			this.Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Unregisters the pin from the wire system before disposing it, then disposes the
			// three sub-objects, and calls the base only after that.
			Pin.OWPinDispose( __m_VCL_TextInputPin );
			VclProperty.DisposeElement<SinkPin>( ref __m_VCL_TextInputPin );
			VclProperty.DisposeElement<AudioLab.DSGraph>( ref __m_VCL_Graph );
			VclProperty.DisposeElement<DSVideoCompression>( ref __m_VCL_VideoCompression );
			VclProperty.DisposeElement<AudioLab.DSAudioCompression>( ref __m_VCL_AudioCompression );
			base.__INT_Disposed( disposing );
		}
	}
}
