/*
 * Provides a video compressor component built on DirectShow. It adds a graph object, a collection
 * of desired compressions and read-only access to the native IBaseFilter. Initialization opens the
 * native object, runs BasicVideoCompressor's defaults to create the input pin, and then replaces
 * Graph and Compressions with fresh child objects. MakeVCLInstance reruns that initialization only
 * when m_InUpdate is 0. VCL_DestroyIntStorage passes the call to both children before the
 * ancestor, and disposal releases both children before the base class.
 */
namespace Ixvotix {
namespace VideoLab {
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using Vcl;
using OpenWire;
using OpenWire.Proxy;

[global::System.ComponentModel.DescriptionAttribute("Compresses the video using DirectShow.")]
[global::System.ComponentModel.DesignerAttribute("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[global::System.Drawing.ToolboxBitmapAttribute(typeof(global::LPResFinder), "Ixvotix.VideoLab.DSVideoCompressor.bmp")]
[global::System.ComponentModel.TypeConverterAttribute(typeof(VCLCopmonentConverter))]
[global::System.ComponentModel.ToolboxItemAttribute(true)]
	public class DSVideoCompressor : global::Ixvotix.VideoLab.BasicVideoCompressor
	{
        static DSVideoCompressor()
        {
            // Registers the native class name for this type once, before first use.
            TGlobalMap.RegisterVclName( "TVLDSVideoCompressor", "Ixvotix.VideoLab.DSVideoCompressor" );
        }

		/// <summary>
		/// Calling this empty method forces the static constructor to run.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Graph child object, recreated by the setter and by _VCL_InitializeDefaults.
		/// </summary>
		Ixvotix.AudioLab.DSGraph __m_VCL_Graph;
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.DescriptionAttribute("The DirectShow Graph.")]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[global::System.ComponentModel.Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.AudioLab.DSGraph Graph
		{
			get
			{
				return __m_VCL_Graph; 
			}
			set
			{
                // The old graph is removed as a child, a new one is built from the assigned value,
                // and then the old one is disposed. The assigned object is also disposed at the
                // end, so a caller should not keep using the object it assigned.
                System.IDisposable OldValue = __m_VCL_Graph;
                Remove_VCL_Child( __m_VCL_Graph );
                __m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph", value );
                VclProperty.DisposeElement< System.IDisposable >( ref OldValue );
		    		((VclProperty)value).Dispose();
			}
		}

		/// <summary>
		/// Compression collection, serialized by content rather than by reference.
		/// </summary>
		Ixvotix.VideoLab.DSVideoCompressionItems __m_VCL_Compressions;
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.DescriptionAttribute("Desired video compression.")]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
		public virtual Ixvotix.VideoLab.DSVideoCompressionItems Compressions
		{
			get
			{
				return __m_VCL_Compressions; 
			}
			set
			{
                // Same sequence as Graph: remove the old child, build from the value, dispose the
                // old collection, then dispose the assigned collection.
                System.IDisposable OldValue = __m_VCL_Compressions;
                Remove_VCL_Child( __m_VCL_Compressions );
                __m_VCL_Compressions = new Ixvotix.VideoLab.DSVideoCompressionItems( this, "Compressions", value );
                VclProperty.DisposeElement< System.IDisposable >( ref OldValue );
		    		((VclCollectionBase)value).Dispose();
			}
		}

		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DescriptionAttribute("IBaseFilter interface of the DirectShow filter.")]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::DirectShow.IBaseFilter BaseFilter
		{
			get
			{
			    global::DirectShow.IBaseFilter Temp;
				// Each read asks the native object for its current IBaseFilter through the
				// instance handle; nothing is cached on the managed side.
				LocalImports.DSVideoCompressor.VLDSVideoCompressor_o_TVLDSVideoCompressor_o_GetProperty_o_BaseFilter( Get_Own_Handle(),out Temp );
			    return Temp;
			}
		}

		/// <summary>
		/// Both children clear their storage before the ancestor does.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			((VclProperty)__m_VCL_Graph).VCL_DestroyIntStorage();
			((VclCollectionBase)__m_VCL_Compressions).VCL_DestroyIntStorage();

			base.VCL_DestroyIntStorage(); // Call Ancestor
		}


		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Rebuilds only when no update is in progress; when FromAddRange is false, storage is
			// cleared right after the rebuild.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}

		public DSVideoCompressor() : 
			base( null, null, true )
		{
			// Parameterless creation goes straight through initialization with FormInitSection set
			// to false.
			_VCL_InitializeDefaults( false, false );
		}

		public DSVideoCompressor( global::System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			// The raised m_InUpdate makes OpenVcl get false for its third argument unless
			// m_FromDesignMode is set.
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}

		public DSVideoCompressor( global::System.ComponentModel.IContainer container ) : 
			base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}

		public DSVideoCompressor( bool FormInitSection ): base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public DSVideoCompressor( global::System.ComponentModel.IComponent root, bool FormInitSection ): base( null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}

        protected DSVideoCompressor( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) :
            base( container, root, from_default )
        {
        }

        static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
            // The package handle is obtained first and its value is discarded.
            _LoadVCLLibrary_();

            // Only the most derived class opens the native object. Its base classes are called
            // with Opened true, so BasicVideoCompressor only adds its pin.
            if( ! Opened )
				OpenVcl( "TVLDSVideoCompressor", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

			// After this call the input pin exists, and only then are Graph and Compressions
			// rebuilt.
			base._VCL_InitializeDefaults( FormInitSection, true );

			// The old graph is captured, removed as a child and replaced before it is disposed, so
			// the field never holds a disposed object.
			System.IDisposable TempGraph = __m_VCL_Graph;
            Remove_VCL_Child( __m_VCL_Graph );
			__m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph" );
            VclProperty.DisposeElement< System.IDisposable >( ref TempGraph );

			// Compressions follows the same capture, remove, replace and dispose order as Graph.
			System.IDisposable TempCompressions = __m_VCL_Compressions;
            Remove_VCL_Child( __m_VCL_Compressions );
			__m_VCL_Compressions = new Ixvotix.VideoLab.DSVideoCompressionItems( this, "Compressions" );
            VclProperty.DisposeElement< System.IDisposable >( ref TempCompressions );
		}

		~DSVideoCompressor()
		{
			// The finalizer requests cleanup without managed disposal.
			Dispose( false );
		}

        protected override void __INT_Disposed( bool disposing )
        {
			// Both children are released before the base class disposes the input pin and its own
			// state.
			VclProperty.DisposeElement< Ixvotix.AudioLab.DSGraph >( ref __m_VCL_Graph );
			VclProperty.DisposeElement< Ixvotix.VideoLab.DSVideoCompressionItems >( ref __m_VCL_Compressions );

			base.__INT_Disposed( disposing );
        }
	}
}
}
