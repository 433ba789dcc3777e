/*
 * Wraps a native video compression settings object as a designer-browsable component with twelve
 * child setting objects owned by each instance. Every constructor runs its LAVCompression
 * constructor first and then _VCL_InitMembers, which builds each child either with defaults or
 * from the matching property of another instance. Assigning a property replaces that child with a
 * new object built from the assigned one, then disposes both the old child and the assigned
 * object. VCL_DestroyIntStorage and __INT_Disposed both walk the same twelve children before
 * handing on to the base class.
 */
using System.Drawing.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.BasicLab;


namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Holds only static P/Invoke declarations into the native package library, one getter and one
	/// setter per property. Every getter returns a raw pointer and every setter except Name's takes
	/// one, with _Instance as the native object pointer.
	/// </summary>
	internal class LAVVideoCompression
	{
		/// <summary>
		/// SetLastError = true makes the runtime save the native last-error code right after each
		/// call, so Marshal.GetLastWin32Error can read it before a later call overwrites it.
		/// </summary>
		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static System.IntPtr MLLAVSupport_o_TVLLAVVideoCompression_o_GetProperty_o_Quantizer( System.IntPtr _Instance );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static void MLLAVSupport_o_TVLLAVVideoCompression_o_SetProperty_o_Quantizer( System.IntPtr _Instance, System.IntPtr _Value );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static System.IntPtr MLLAVSupport_o_TVLLAVVideoCompression_o_GetProperty_o_RateControl( System.IntPtr _Instance );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static void MLLAVSupport_o_TVLLAVVideoCompression_o_SetProperty_o_RateControl( System.IntPtr _Instance, System.IntPtr _Value );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static System.IntPtr MLLAVSupport_o_TVLLAVVideoCompression_o_GetProperty_o_MotionEstimation( System.IntPtr _Instance );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static void MLLAVSupport_o_TVLLAVVideoCompression_o_SetProperty_o_MotionEstimation( System.IntPtr _Instance, System.IntPtr _Value );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static System.IntPtr MLLAVSupport_o_TVLLAVVideoCompression_o_GetProperty_o_GroupSize( System.IntPtr _Instance );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static void MLLAVSupport_o_TVLLAVVideoCompression_o_SetProperty_o_GroupSize( System.IntPtr _Instance, System.IntPtr _Value );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static System.IntPtr MLLAVSupport_o_TVLLAVVideoCompression_o_GetProperty_o_MaxBFrames( System.IntPtr _Instance );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static void MLLAVSupport_o_TVLLAVVideoCompression_o_SetProperty_o_MaxBFrames( System.IntPtr _Instance, System.IntPtr _Value );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static System.IntPtr MLLAVSupport_o_TVLLAVVideoCompression_o_GetProperty_o_ContextModel( System.IntPtr _Instance );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static void MLLAVSupport_o_TVLLAVVideoCompression_o_SetProperty_o_ContextModel( System.IntPtr _Instance, System.IntPtr _Value );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static System.IntPtr MLLAVSupport_o_TVLLAVVideoCompression_o_GetProperty_o_PredictionOrder( System.IntPtr _Instance );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static void MLLAVSupport_o_TVLLAVVideoCompression_o_SetProperty_o_PredictionOrder( System.IntPtr _Instance, System.IntPtr _Value );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static System.IntPtr MLLAVSupport_o_TVLLAVVideoCompression_o_GetProperty_o_FrameSkip( System.IntPtr _Instance );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static void MLLAVSupport_o_TVLLAVVideoCompression_o_SetProperty_o_FrameSkip( System.IntPtr _Instance, System.IntPtr _Value );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static System.IntPtr MLLAVSupport_o_TVLLAVVideoCompression_o_GetProperty_o_Trellis( System.IntPtr _Instance );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static void MLLAVSupport_o_TVLLAVVideoCompression_o_SetProperty_o_Trellis( System.IntPtr _Instance, System.IntPtr _Value );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static System.IntPtr MLLAVSupport_o_TVLLAVVideoCompression_o_GetProperty_o_NsseWeight( System.IntPtr _Instance );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static void MLLAVSupport_o_TVLLAVVideoCompression_o_SetProperty_o_NsseWeight( System.IntPtr _Instance, System.IntPtr _Value );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static System.IntPtr MLLAVSupport_o_TVLLAVVideoCompression_o_GetProperty_o_DCTAlgorithm( System.IntPtr _Instance );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static void MLLAVSupport_o_TVLLAVVideoCompression_o_SetProperty_o_DCTAlgorithm( System.IntPtr _Instance, System.IntPtr _Value );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static System.IntPtr MLLAVSupport_o_TVLLAVVideoCompression_o_GetProperty_o_IDCTAlgorithm( System.IntPtr _Instance );

		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static void MLLAVSupport_o_TVLLAVVideoCompression_o_SetProperty_o_IDCTAlgorithm( System.IntPtr _Instance, System.IntPtr _Value );

		/// <summary>
		/// The Name getter returns a raw pointer rather than a string, so a caller has to marshal
		/// the result itself.
		/// </summary>
		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static System.IntPtr MLLAVSupport_o_TVLLAVVideoCompression_o_GetProperty_o_Name( System.IntPtr _Instance );

		/// <summary>
		/// The string is marshalled as a null-terminated UTF-16 buffer, unlike the pointer
		/// arguments taken by the other setters.
		/// </summary>
		[DllImport( "VSAudioLabBasicPkg260.bpl", SetLastError = true )]
		public extern static void MLLAVSupport_o_TVLLAVVideoCompression_o_SetProperty_o_Name( System.IntPtr _Instance, [MarshalAs( UnmanagedType.LPWStr )] string _Value );

	}
}


namespace Ixvotix.AudioLab
{
	/// <summary>
	/// ToolboxItem(false) keeps the type out of the designer toolbox, while Description supplies
	/// the text shown for it.
	/// </summary>
	[ToolboxItem(false)]
	[Description( "Video compression settings base class." )]
	public class LAVVideoCompression : LAVCompression
	{
		/// <summary>
		/// This empty static method makes the runtime run the static constructor before the call
		/// returns.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		static LAVVideoCompression()
		{
			// Maps the native class name to this managed type name.
			TGlobalMap.RegisterVclName( "TVLLAVVideoCompression", "Ixvotix.AudioLab.LAVVideoCompression" );
		}

		// Fields

		LAVVideoCompressionQuantizer __m_VCL_Quantizer;
		/// <summary>
		/// Every child field is set by _VCL_InitMembers during construction, replaced only through
		/// its property setter and released in __INT_Disposed. The getters hand out these
		/// references directly.
		/// </summary>
		LAVVideoCompressionRateControl __m_VCL_RateControl;
		LAVVideoCompressionMotionEstimation __m_VCL_MotionEstimation;
		IntegerSetting __m_VCL_GroupSize;
		IntegerSetting __m_VCL_MaxBFrames;
		IntegerSetting __m_VCL_ContextModel;
		LAVPredictionOrder __m_VCL_PredictionOrder;
		LAVFrameSkip __m_VCL_FrameSkip;
		IntegerSetting __m_VCL_Trellis;
		IntegerSetting __m_VCL_NsseWeight;
		DCTAlgorithmSetting __m_VCL_DCTAlgorithm;
		IDCTAlgorithmSetting __m_VCL_IDCTAlgorithm;

		// Properties
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description( "Specifies the quantizer of the video compression." )]
		virtual public LAVVideoCompressionQuantizer Quantizer
		{
			// Returns the stored child itself, so changes made through it act on this object's
			// setting. After an assignment, the getter returns a new instance, not the one
			// assigned.
			get
			{
				return __m_VCL_Quantizer;
			}

			set
			{
				// The old child is kept in prev so it can still be disposed after the field has
				// been overwritten.
				System.IDisposable prev = __m_VCL_Quantizer;		
				// Removes the old child from this container before a replacement with the same
				// property name is created.
				Remove_VCL_Child( __m_VCL_Quantizer );
				// The new child is owned by this object and built from value, so value must still
				// be undisposed at this point.
				__m_VCL_Quantizer = new LAVVideoCompressionQuantizer( this, "Quantizer", value );
				// The old child is disposed only after the new one exists, so the field never
				// refers to a disposed object.
				VclProperty.DisposeElement( ref prev );

				// The assigned object is disposed as well. After x.Quantizer = y, y must not be
				// used again, and x.Quantizer is a different instance from y.
				value.Dispose();
			}
		}
			
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description( "Specifies the rate control of the video compression." )]
		virtual public LAVVideoCompressionRateControl RateControl
		{
			get
			{
				return __m_VCL_RateControl;
			}

			set
			{
				System.IDisposable prev = __m_VCL_RateControl;		
				Remove_VCL_Child( __m_VCL_RateControl );
				// Follows the same sequence as Quantizer: keep the old child, remove it, build the
				// replacement from value, dispose the old child, then dispose value.
				__m_VCL_RateControl = new LAVVideoCompressionRateControl( this, "RateControl", value );
				VclProperty.DisposeElement( ref prev );

				value.Dispose();
			}
		}
			
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description( "Specifies the motion estimation of the video compression." )]
		virtual public LAVVideoCompressionMotionEstimation MotionEstimation
		{
			get
			{
				return __m_VCL_MotionEstimation;
			}

			set
			{
				System.IDisposable prev = __m_VCL_MotionEstimation;		
				Remove_VCL_Child( __m_VCL_MotionEstimation );
				// The motion estimation child is rebuilt from value in the same order as the other
				// setters.
				__m_VCL_MotionEstimation = new LAVVideoCompressionMotionEstimation( this, "MotionEstimation", value );
				VclProperty.DisposeElement( ref prev );

				value.Dispose();
			}
		}
			
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description( "Specifies the group size of the video compression." )]
		virtual public IntegerSetting GroupSize
		{
			get
			{
				return __m_VCL_GroupSize;
			}

			set
			{
				System.IDisposable prev = __m_VCL_GroupSize;		
				Remove_VCL_Child( __m_VCL_GroupSize );
				// GroupSize, MaxBFrames, ContextModel, Trellis and NsseWeight all use
				// IntegerSetting and differ only in the property name passed here.
				__m_VCL_GroupSize = new IntegerSetting( this, "GroupSize", value );
				VclProperty.DisposeElement( ref prev );

				value.Dispose();
			}
		}
			
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description( "Specifies the maximum number of B frames of the video compression." )]
		virtual public IntegerSetting MaxBFrames
		{
			get
			{
				return __m_VCL_MaxBFrames;
			}

			set
			{
				System.IDisposable prev = __m_VCL_MaxBFrames;		
				Remove_VCL_Child( __m_VCL_MaxBFrames );
				__m_VCL_MaxBFrames = new IntegerSetting( this, "MaxBFrames", value );
				VclProperty.DisposeElement( ref prev );

				// value is disposed last, after the new IntegerSetting has been built from it.
				value.Dispose();
			}
		}
			
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description( "Specifies the context model of the video compression." )]
		virtual public IntegerSetting ContextModel
		{
			get
			{
				return __m_VCL_ContextModel;
			}

			set
			{
				System.IDisposable prev = __m_VCL_ContextModel;		
				Remove_VCL_Child( __m_VCL_ContextModel );
				__m_VCL_ContextModel = new IntegerSetting( this, "ContextModel", value );
				VclProperty.DisposeElement( ref prev );

				value.Dispose();
			}
		}
			
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description( "Specifies the prediction order of the video compression." )]
		virtual public LAVPredictionOrder PredictionOrder
		{
			get
			{
				return __m_VCL_PredictionOrder;
			}

			set
			{
				System.IDisposable prev = __m_VCL_PredictionOrder;		
				Remove_VCL_Child( __m_VCL_PredictionOrder );
				// LAVPredictionOrder gets its own wrapper type, unlike the plain integer settings.
				__m_VCL_PredictionOrder = new LAVPredictionOrder( this, "PredictionOrder", value );
				VclProperty.DisposeElement( ref prev );

				value.Dispose();
			}
		}
			
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description( "Specifies the frame skip of the video compression." )]
		virtual public LAVFrameSkip FrameSkip
		{
			get
			{
				return __m_VCL_FrameSkip;
			}

			set
			{
				System.IDisposable prev = __m_VCL_FrameSkip;		
				Remove_VCL_Child( __m_VCL_FrameSkip );
				// The frame skip child is replaced by a new LAVFrameSkip owned by this object.
				__m_VCL_FrameSkip = new LAVFrameSkip( this, "FrameSkip", value );
				VclProperty.DisposeElement( ref prev );

				value.Dispose();
			}
		}
			
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description( "Specifies the trellis RD quantization of the video compression." )]
		virtual public IntegerSetting Trellis
		{
			get
			{
				return __m_VCL_Trellis;
			}

			set
			{
				System.IDisposable prev = __m_VCL_Trellis;		
				Remove_VCL_Child( __m_VCL_Trellis );
				// Trellis is another IntegerSetting, rebuilt from value under the name "Trellis".
				__m_VCL_Trellis = new IntegerSetting( this, "Trellis", value );
				VclProperty.DisposeElement( ref prev );

				value.Dispose();
			}
		}
			
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description( "Specifies the nsse weight of the video compression." )]
		virtual public IntegerSetting NsseWeight
		{
			get
			{
				return __m_VCL_NsseWeight;
			}

			set
			{
				System.IDisposable prev = __m_VCL_NsseWeight;		
				Remove_VCL_Child( __m_VCL_NsseWeight );
				// NsseWeight is rebuilt the same way as the other integer settings.
				__m_VCL_NsseWeight = new IntegerSetting( this, "NsseWeight", value );
				VclProperty.DisposeElement( ref prev );

				value.Dispose();
			}
		}
			
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description( "Specifies the DCT Algorithm of the video compression." )]
		virtual public DCTAlgorithmSetting DCTAlgorithm
		{
			get
			{
				return __m_VCL_DCTAlgorithm;
			}

			set
			{
				System.IDisposable prev = __m_VCL_DCTAlgorithm;		
				Remove_VCL_Child( __m_VCL_DCTAlgorithm );
				// The DCT and IDCT algorithms use separate wrapper types, DCTAlgorithmSetting and
				// IDCTAlgorithmSetting.
				__m_VCL_DCTAlgorithm = new DCTAlgorithmSetting( this, "DCTAlgorithm", value );
				VclProperty.DisposeElement( ref prev );

				value.Dispose();
			}
		}
			
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description( "Specifies the IDCT Algorithm of the video compression." )]
		virtual public IDCTAlgorithmSetting IDCTAlgorithm
		{
			get
			{
				return __m_VCL_IDCTAlgorithm;
			}

			set
			{
				System.IDisposable prev = __m_VCL_IDCTAlgorithm;		
				Remove_VCL_Child( __m_VCL_IDCTAlgorithm );
				__m_VCL_IDCTAlgorithm = new IDCTAlgorithmSetting( this, "IDCTAlgorithm", value );
				VclProperty.DisposeElement( ref prev );

				// The IDCT setter ends, like every other setter, by disposing the object it was
				// given.
				value.Dispose();
			}
		}
			
		/// <summary>
		/// DefaultValue gives the designer the default it compares against when deciding whether
		/// Name has been changed.
		/// </summary>
		[DefaultValue( "" )]
		[Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public override string Name
		{
			get
			{
				// Reads the name through __VCL_Getter_Name, passing the same default that the
				// DefaultValue attribute declares.
				return __VCL_Getter_Name( "" );
			}

			set
			{
				// Writes go to the base implementation unchanged; only the attributes and the
				// getter differ here.
				base.Name = value;
			}
		}

		// Methoden

		public override void VCL_DestroyIntStorage()
		{
			// Calls VCL_DestroyIntStorage on every child, in field order, before the base class.
			// Each field is dereferenced, so all twelve must have been set by _VCL_InitMembers.
			__m_VCL_Quantizer.VCL_DestroyIntStorage();
			__m_VCL_RateControl.VCL_DestroyIntStorage();
			__m_VCL_MotionEstimation.VCL_DestroyIntStorage();
			__m_VCL_GroupSize.VCL_DestroyIntStorage();
			__m_VCL_MaxBFrames.VCL_DestroyIntStorage();
			__m_VCL_ContextModel.VCL_DestroyIntStorage();
			__m_VCL_PredictionOrder.VCL_DestroyIntStorage();
			__m_VCL_FrameSkip.VCL_DestroyIntStorage();
			__m_VCL_Trellis.VCL_DestroyIntStorage();
			__m_VCL_NsseWeight.VCL_DestroyIntStorage();
			__m_VCL_DCTAlgorithm.VCL_DestroyIntStorage();
			__m_VCL_IDCTAlgorithm.VCL_DestroyIntStorage();
			// Base storage is handled last, after all the children.
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Runs as the last step of every constructor, once the base constructor has finished. The
		/// other argument decides whether the children are built from another instance or from
		/// defaults.
		/// </summary>
		void _VCL_InitMembers( IVclContainer container,  LAVVideoCompression other )
		{
			// With a source object, each child is built from the source's property of the same
			// name, e.g. GroupSize from other.GroupSize, and takes this object as its owner.
			if( other != null )
			{
				__m_VCL_Quantizer = new LAVVideoCompressionQuantizer( this, "Quantizer", other.Quantizer );
				__m_VCL_RateControl = new LAVVideoCompressionRateControl( this, "RateControl", other.RateControl );
				__m_VCL_MotionEstimation = new LAVVideoCompressionMotionEstimation( this, "MotionEstimation", other.MotionEstimation );
				__m_VCL_GroupSize = new IntegerSetting( this, "GroupSize", other.GroupSize );
				__m_VCL_MaxBFrames = new IntegerSetting( this, "MaxBFrames", other.MaxBFrames );
				__m_VCL_ContextModel = new IntegerSetting( this, "ContextModel", other.ContextModel );
				__m_VCL_PredictionOrder = new LAVPredictionOrder( this, "PredictionOrder", other.PredictionOrder );
				__m_VCL_FrameSkip = new LAVFrameSkip( this, "FrameSkip", other.FrameSkip );
				__m_VCL_Trellis = new IntegerSetting( this, "Trellis", other.Trellis );
				__m_VCL_NsseWeight = new IntegerSetting( this, "NsseWeight", other.NsseWeight );
				__m_VCL_DCTAlgorithm = new DCTAlgorithmSetting( this, "DCTAlgorithm", other.DCTAlgorithm );
				__m_VCL_IDCTAlgorithm = new IDCTAlgorithmSetting( this, "IDCTAlgorithm", other.IDCTAlgorithm );
			}
			else
			{
				// Without a source, each child gets only its owner and its property name.
				__m_VCL_Quantizer = new LAVVideoCompressionQuantizer( this, "Quantizer" );
				__m_VCL_RateControl = new LAVVideoCompressionRateControl( this, "RateControl" );
				__m_VCL_MotionEstimation = new LAVVideoCompressionMotionEstimation( this, "MotionEstimation" );
				__m_VCL_GroupSize = new IntegerSetting( this, "GroupSize" );
				__m_VCL_MaxBFrames = new IntegerSetting( this, "MaxBFrames" );
				__m_VCL_ContextModel = new IntegerSetting( this, "ContextModel" );
				__m_VCL_PredictionOrder = new LAVPredictionOrder( this, "PredictionOrder" );
				__m_VCL_FrameSkip = new LAVFrameSkip( this, "FrameSkip" );
				__m_VCL_Trellis = new IntegerSetting( this, "Trellis" );
				__m_VCL_NsseWeight = new IntegerSetting( this, "NsseWeight" );
				__m_VCL_DCTAlgorithm = new DCTAlgorithmSetting( this, "DCTAlgorithm" );
				__m_VCL_IDCTAlgorithm = new IDCTAlgorithmSetting( this, "IDCTAlgorithm" );
			}
		}

		/// <summary>
		/// Each constructor pairs one base constructor with _VCL_InitMembers. The overloads without
		/// an other argument pass null, so their children start from defaults.
		/// </summary>
		public LAVVideoCompression() : 
			base()
		{
			this._VCL_InitMembers( null, null);
		}

		public LAVVideoCompression( IVclContainer container ) :
			base( container )
		{
			this._VCL_InitMembers( container, null);
		}

		public LAVVideoCompression( IVclContainer container, string property_name ) :
			base( container, property_name )
		{
			this._VCL_InitMembers( container, null);
		}

		/// <summary>
		/// Builds a new instance whose twelve children are built from the corresponding settings of
		/// other.
		/// </summary>
		public LAVVideoCompression( IVclContainer container, string property_name, LAVVideoCompression other ) :
			base( container, property_name, other )
		{
			this._VCL_InitMembers( container, other);
		}

		/// <summary>
		/// The handle overloads pass the native pointer to the base class. The children are still
		/// created here as new objects.
		/// </summary>
		public LAVVideoCompression( System.IntPtr handle ) :
			base( handle )
		{
			this._VCL_InitMembers( null, null);
		}

		public LAVVideoCompression( IVclContainer container, System.IntPtr handle ) :
			base( container, handle )
		{
			this._VCL_InitMembers( container, null);
		}

		/// <summary>
		/// Combines a native handle with a source instance, so the children are built from other's
		/// settings.
		/// </summary>
		public LAVVideoCompression( IVclContainer container, System.IntPtr handle, LAVVideoCompression other ) :
			base( container, handle, other )
		{
			this._VCL_InitMembers( container, other);
		}

		/// <summary>
		/// The finalizer calls Dispose(false) when the garbage collector finalizes the object.
		/// </summary>
		~LAVVideoCompression()
		{
			this.Dispose( false );
		}

		/// <summary>
		/// Releases all twelve children whatever the value of disposing, then lets the base class
		/// run its own teardown.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			// DisposeElement takes each field by reference, so it acts on the field itself rather
			// than on a copy of the reference.
			VclProperty.DisposeElement( ref __m_VCL_Quantizer );
			VclProperty.DisposeElement( ref __m_VCL_RateControl );
			VclProperty.DisposeElement( ref __m_VCL_MotionEstimation );
			VclProperty.DisposeElement( ref __m_VCL_GroupSize );
			VclProperty.DisposeElement( ref __m_VCL_MaxBFrames );
			VclProperty.DisposeElement( ref __m_VCL_ContextModel );
			VclProperty.DisposeElement( ref __m_VCL_PredictionOrder );
			VclProperty.DisposeElement( ref __m_VCL_FrameSkip );
			VclProperty.DisposeElement( ref __m_VCL_Trellis );
			VclProperty.DisposeElement( ref __m_VCL_NsseWeight );
			VclProperty.DisposeElement( ref __m_VCL_DCTAlgorithm );
			VclProperty.DisposeElement( ref __m_VCL_IDCTAlgorithm );
			// The base class tears down last, after every child field has been passed to
			// DisposeElement.
			base.__INT_Disposed( disposing );
		}
	}
}
