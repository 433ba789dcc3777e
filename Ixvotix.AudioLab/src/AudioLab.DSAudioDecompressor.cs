/*
 * Wraps a native DirectShow audio decompressor object as a .NET component. The component exposes
 * the chosen decompressions, an output audio format, a graph and the native filter interface.
 * Every constructor but the protected one runs _VCL_InitializeDefaults, which opens the native
 * object by name and then builds one wrapper for each of the three child properties. The property
 * setters, the storage teardown and disposal all walk those same three wrappers in the same order.
 * The m_InUpdate counter is raised around initialization by the root and container constructors.
 * It changes the flag handed to OpenVcl, and MakeVCLInstance returns early while it is nonzero.
 */
namespace Ixvotix.AudioLab
{
	[ /* VCL.ToolboxItem */ global::System.ComponentModel.ToolboxItem(true) ]
	[ /* VCL.TypeConverter */ global::System.ComponentModel.TypeConverter( typeof( global::Vcl.VCLCopmonentConverter ) ) ]
	[ /* VCL.Description */ global::System.ComponentModel.Description("Decompresses compressed audio using DirectShow.") ]
	[ /* VCL.ToolboxBitmap */ global::System.Drawing.ToolboxBitmap( typeof(global::LPResFinder), "Ixvotix.AudioLab.DSAudioDecompressor.bmp" ) ]
	[ /* VCL.Designer */ global::System.ComponentModel.Designer( "Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design" ) ]
	public class DSAudioDecompressor : BasicAudioDecompressor
	{
		/// <summary>
		/// Maps the native class name TALDSAudioDecompressor to this type's full name, once, before
		/// the type is first used.
		/// </summary>
		static DSAudioDecompressor()
		{
			global::Vcl.TGlobalMap.RegisterVclName("TALDSAudioDecompressor", "Ixvotix.AudioLab.DSAudioDecompressor");
		}

		/// <summary>
		/// Has no body, but calling it forces the static constructor, and with it the name
		/// registration, to run first.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		private DSAudioCompressionItems __m_VCL_Decompressions;
		[ /* VCL.Browsable */ global::System.ComponentModel.Browsable(true) ]
		[ /* VCL.DesignerSerializationVisibility */ global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content) ]
		[ /* VCL.Description */ global::System.ComponentModel.Description("Desired audio decompressions.") ]
		public virtual DSAudioCompressionItems Decompressions
		{
			get { return __m_VCL_Decompressions; }
			// Takes the old wrapper out of the child list and builds a new wrapper from value
			// before the old one is disposed. Value itself is disposed at the end, so it must not
			// be null and the caller's object must not be used after the assignment.
			set 
			{
				global::System.IDisposable t__iDisposable = __m_VCL_Decompressions;
				Remove_VCL_Child(__m_VCL_Decompressions);
				__m_VCL_Decompressions = new DSAudioCompressionItems(this, "Decompressions", value);
				global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>(ref t__iDisposable);
				value.Dispose();
			}
		}

		private AudioFormat __m_VCL_AudioFormat;
		[ /* VCL.Browsable */ global::System.ComponentModel.Browsable(true) ]
		[ /* VCL.DesignerSerializationVisibility */ global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible) ]
		[ /* VCL.Description */ global::System.ComponentModel.Description("Desired output audio format.") ]
		[ /* VCL.Editor */ global::System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( global::System.Drawing.Design.UITypeEditor )) ]
		public virtual AudioFormat AudioFormat
		{
			get { return __m_VCL_AudioFormat; }
			// Same order as Decompressions: the assigned AudioFormat is disposed once its contents
			// have been taken into the new wrapper.
			set 
			{
				global::System.IDisposable t__iDisposable = __m_VCL_AudioFormat;
				Remove_VCL_Child(__m_VCL_AudioFormat);
				__m_VCL_AudioFormat = new AudioFormat(this, "AudioFormat", value);
				global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>(ref t__iDisposable);
				value.Dispose();
			}
		}

		private DSGraph __m_VCL_Graph;
		[ /* VCL.Browsable */ global::System.ComponentModel.Browsable(true) ]
		[ /* VCL.DesignerSerializationVisibility */ global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible) ]
		[ /* VCL.Description */ global::System.ComponentModel.Description("The DirectShow Graph.") ]
		[ /* VCL.Editor */ global::System.ComponentModel.Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof( global::System.Drawing.Design.UITypeEditor )) ]
		public virtual DSGraph Graph
		{
			get { return __m_VCL_Graph; }
			// Same replace-then-dispose order; the DSGraph given here is disposed after the copy
			// is built.
			set 
			{
				global::System.IDisposable t__iDisposable = __m_VCL_Graph;
				Remove_VCL_Child(__m_VCL_Graph);
				__m_VCL_Graph = new DSGraph(this, "Graph", value);
				global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>(ref t__iDisposable);
				value.Dispose();
			}
		}

		///<summary> IBaseFilter interface of the DirectShow filter. </summary>
		[ /* VCL.DesignerSerializationVisibility */ global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden) ]
		[ /* VCL.Description */ global::System.ComponentModel.Description("IBaseFilter interface of the DirectShow filter.") ]
		[ /* VCL.Browsable */ global::System.ComponentModel.Browsable(false) ]
		public virtual global::DirectShow.IBaseFilter BaseFilter
		{
			// Read only and hidden from the designer. Each read asks the native object, found
			// through Get_Own_Handle, for its DirectShow IBaseFilter through an out parameter, so
			// nothing is cached on the .NET side.
			get
			{
				global::DirectShow.IBaseFilter ___result;
				global::Ixvotix.AudioLab.LocalImports.DSAudioDecompressor.ALDSAudioDecompressor_o_TALDSAudioDecompressor_o_GetProperty_o_BaseFilter( Get_Own_Handle(), out ___result);
				return ___result;
			}
		}

		/// <summary>
		/// Releases the internal storage of the three child wrappers before the base class storage.
		/// The fields must already be set, which _VCL_InitializeDefaults ensures.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Decompressions.VCL_DestroyIntStorage();
			__m_VCL_AudioFormat.VCL_DestroyIntStorage();
			__m_VCL_Graph.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Returns at once while m_InUpdate is nonzero. Otherwise it re-runs initialization and,
		/// unless reached from AddRange, then destroys the internal storage.
		/// </summary>
		public override void MakeVCLInstance(bool FromAddRange)
		{
			if (m_InUpdate != 0)
				return;

			_VCL_InitializeDefaults(false, false);
			if(!FromAddRange)
				VCL_DestroyIntStorage();
		}

		public DSAudioDecompressor() : base( null, null, true )
		{
			_VCL_InitializeDefaults(false, false);
		}

		/// <summary>
		/// While m_InUpdate is 1, OpenVcl gets false for its third flag unless m_FromDesignMode is
		/// set.
		/// </summary>
		public DSAudioDecompressor(global::System.ComponentModel.IComponent root) : base( null, root, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate --;
		}

		public DSAudioDecompressor(global::System.ComponentModel.IContainer container) : base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate --;
		}

		public DSAudioDecompressor(bool FormInitSection) : base( null, null, false )
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		/// <summary>
		/// FormInitSection is not read; root != null is passed in its place. This constructor
		/// raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's flag depends on m_InUpdate
		/// as it already stands.
		/// </summary>
		public DSAudioDecompressor(global::System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate --;
		}

		protected DSAudioDecompressor(global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
		{
		}

		static private nint _LoadVCLLibrary_()
		{
			return Ixvotix.AudioLab.Package.Get_Package();
		}

		/// <summary>
		/// Loads the package and ignores the returned handle, then opens the native object unless
		/// Opened is true. It passes true to the base so the base is told the object is already
		/// open. Only after that is each child wrapper removed from the child list, recreated under
		/// its property name, and the old one disposed.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();

			if( !Opened )
				OpenVcl("TALDSAudioDecompressor", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false);

			base._VCL_InitializeDefaults(FormInitSection, true);
			{
			global::System.IDisposable t__iDisposable = __m_VCL_Decompressions;
			Remove_VCL_Child(__m_VCL_Decompressions);
			__m_VCL_Decompressions = new DSAudioCompressionItems(this, "Decompressions");
			global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>(ref t__iDisposable);
			}
			{
			global::System.IDisposable t__iDisposable = __m_VCL_AudioFormat;
			Remove_VCL_Child(__m_VCL_AudioFormat);
			__m_VCL_AudioFormat = new AudioFormat(this, "AudioFormat");
			global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>(ref t__iDisposable);
			}
			{
			global::System.IDisposable t__iDisposable = __m_VCL_Graph;
			Remove_VCL_Child(__m_VCL_Graph);
			__m_VCL_Graph = new DSGraph(this, "Graph");
			global::Vcl.VclProperty.DisposeElement<global::System.IDisposable>(ref t__iDisposable);
			}
		}

		~DSAudioDecompressor()
		{
			Dispose(false);
		}

		/// <summary>
		/// Disposes the three child wrappers before handing on to the base. The finalizer reaches
		/// here with disposing false.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			global::Vcl.VclProperty.DisposeElement<DSAudioCompressionItems>(ref __m_VCL_Decompressions);
			global::Vcl.VclProperty.DisposeElement<AudioFormat>(ref __m_VCL_AudioFormat);
			global::Vcl.VclProperty.DisposeElement<DSGraph>(ref __m_VCL_Graph);
			base.__INT_Disposed(disposing);
		}
	}// Class
}// Namespace
