/*
 * Wraps a native background-subtraction filter instance, reached through the handle from
 * Get_Own_Handle, as a designer-visible component with three video output pins and a
 * ShadowDetection child. Each tunable value is a property that talks to the native instance when a
 * handle exists and otherwise buffers the value in a private storage object. VCL_PopulateStorage
 * copies native values into that storage before the base class may drop the handle, and
 * VCL_PopulateFromStorage replays the assigned values once a handle is back.
 * _VCL_InitializeDefaults, reached from the constructors and MakeVCLInstance, opens the native
 * object, creates and registers the pins and rebuilds the child; __INT_Disposed unregisters and
 * disposes them.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters;
namespace Ixvotix.VisionLab
{
namespace LocalImports
{
	/// <summary>
	/// P/Invoke entry points into the native library; every function takes the native instance
	/// handle as its first argument, so callers must pass the value from Get_Own_Handle rather than
	/// a managed reference.
	/// </summary>
	internal class BackgroundSubtractor
	{
		/// <summary>
		/// Property access is split into one exported setter and one exported getter per value; the
		/// managed wrapper below pairs them with a buffered fallback when no handle exists.
		/// </summary>
		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static void VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_SetProperty_o_Alpha( IntPtr _this, float value );

		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static float VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_GetProperty_o_Alpha( IntPtr _this );

		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static void VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_SetProperty_o_ThresholdDescribed( IntPtr _this, float value );

		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static float VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_GetProperty_o_ThresholdDescribed( IntPtr _this );

		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static void VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_SetProperty_o_ThresholdClose( IntPtr _this, float value );

		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static float VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_GetProperty_o_ThresholdClose( IntPtr _this );

		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static void VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_SetProperty_o_ThresholdSignificant( IntPtr _this, float value );

		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static float VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_GetProperty_o_ThresholdSignificant( IntPtr _this );

		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static void VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_SetProperty_o_Sigma( IntPtr _this, float value );

		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static float VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_GetProperty_o_Sigma( IntPtr _this );

		/// <summary>
		/// With no MarshalAs attribute, bool parameters and returns use the default 4-byte Win32
		/// BOOL marshaling, so the native side must use that width.
		/// </summary>
		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static void VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_SetProperty_o_BoostOnStart( IntPtr _this, bool value );

		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static bool VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_GetProperty_o_BoostOnStart( IntPtr _this );

		/// <summary>
		/// The only exported action rather than property accessor; it takes no arguments besides
		/// the handle.
		/// </summary>
		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static void VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_Method_o_BoostLearning( IntPtr _this );

		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static void VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_SetProperty_o_MaxModes( IntPtr _this, int value );

		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static int VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_GetProperty_o_MaxModes( IntPtr _this );

		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static void VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_SetProperty_o_ComplexityReductionPrior( IntPtr _this, float value );

		[DllImport("ixvotix_visual_studio_lab.dll")]
		public extern static float VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_GetProperty_o_ComplexityReductionPrior( IntPtr _this );
	}
}

	/// <summary>
	/// Designer metadata: the toolbox bitmap is resolved as an embedded resource relative to
	/// LPResFinder, and the designer and converter types are loaded by name at design time.
	/// </summary>
	[ToolboxBitmap(typeof( LPResFinder ), "Ixvotix.VisionLab.BackgroundSubtractor.bmp")]
	[Designer("Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design")]
	[ToolboxItem(true)]
	[Description("Subtracts the background using statistical background model.")]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class BackgroundSubtractor : Ixvotix.VideoLab.CommonFilter
	{
        /// <summary>
        /// Maps the native class name to this managed type in a global registry, so the mapping
        /// exists before any instance is created.
        /// </summary>
        static BackgroundSubtractor()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLBackgroundSubtractor", "Ixvotix.VisionLab.BackgroundSubtractor" );
		}

		/// <summary>
		/// Empty on purpose: because the class has a static constructor, calling any static member
		/// runs it, so this call forces the name registration above.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// True while property values are buffered in managed storage instead of living in the
		/// native instance.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Holds one pending value per native property while no handle exists; IsAssigned
		/// distinguishes values that were actually set from untouched fields, so only those are
		/// replayed.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<float>	Alpha;
			public Vcl.VclTmpStorage<float>	ThresholdDescribed;
			public Vcl.VclTmpStorage<float>	ThresholdClose;
			public Vcl.VclTmpStorage<float>	ThresholdSignificant;
			public Vcl.VclTmpStorage<float>	Sigma;
			public Vcl.VclTmpStorage<bool>	BoostOnStart;
			public Vcl.VclTmpStorage<int>	MaxModes;
			public Vcl.VclTmpStorage<float>	ComplexityReductionPrior;
		}

		/// <summary>
		/// Null means properties read and write the native instance directly; non-null means every
		/// property read and write goes to this buffer, even if a handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

		/// <summary>
		/// Snapshots the current native values so they survive when the base class may invalidate
		/// the handle; a second call while storage already exists keeps the earlier snapshot.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				// Built in a local and published only after the reads: the property getters check
				// the storage field first, so assigning it earlier would make them read the empty
				// buffer instead of the native values.
				var t_vcl_tmp_storage = new __T_VCL_TMP_STORAGE__();
				// Without a handle there is nothing to read, so the storage is installed with no
				// assigned values.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					t_vcl_tmp_storage.Alpha.Set( Alpha );
					t_vcl_tmp_storage.ThresholdDescribed.Set( ThresholdDescribed );
					t_vcl_tmp_storage.ThresholdClose.Set( ThresholdClose );
					t_vcl_tmp_storage.ThresholdSignificant.Set( ThresholdSignificant );
					t_vcl_tmp_storage.Sigma.Set( Sigma );
					t_vcl_tmp_storage.BoostOnStart.Set( BoostOnStart );
					t_vcl_tmp_storage.MaxModes.Set( MaxModes );
					t_vcl_tmp_storage.ComplexityReductionPrior.Set( ComplexityReductionPrior );
				}
				__VCL_TMP_Storage__ = t_vcl_tmp_storage;
			}
			// Runs after the snapshot so the base class sees the storage in place before it
			// handles InvalidateHandle.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Replays buffered values into a freshly obtained native instance; does nothing for this
		/// class if there is no handle yet or nothing buffered, leaving the buffer in place for a
		/// later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr t_vcl_own_handle = Get_Own_Handle();
			if( t_vcl_own_handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				var t_vcl_tmp_storage = __VCL_TMP_Storage__;
				// Cleared before the assignments below because each setter writes into the buffer
				// whenever it is non-null; with the field still set, the values would loop back
				// into storage instead of reaching the native object.
				__VCL_TMP_Storage__ = null;
				// Only values explicitly set are pushed, so untouched properties keep whatever the
				// native instance initialized them to.
				if( t_vcl_tmp_storage.Alpha.IsAssigned() )
					Alpha = t_vcl_tmp_storage.Alpha.Get();
				if( t_vcl_tmp_storage.ThresholdDescribed.IsAssigned() )
					ThresholdDescribed = t_vcl_tmp_storage.ThresholdDescribed.Get();
				if( t_vcl_tmp_storage.ThresholdClose.IsAssigned() )
					ThresholdClose = t_vcl_tmp_storage.ThresholdClose.Get();
				if( t_vcl_tmp_storage.ThresholdSignificant.IsAssigned() )
					ThresholdSignificant = t_vcl_tmp_storage.ThresholdSignificant.Get();
				if( t_vcl_tmp_storage.Sigma.IsAssigned() )
					Sigma = t_vcl_tmp_storage.Sigma.Get();
				if( t_vcl_tmp_storage.BoostOnStart.IsAssigned() )
					BoostOnStart = t_vcl_tmp_storage.BoostOnStart.Get();
				if( t_vcl_tmp_storage.MaxModes.IsAssigned() )
					MaxModes = t_vcl_tmp_storage.MaxModes.Get();
				if( t_vcl_tmp_storage.ComplexityReductionPrior.IsAssigned() )
					ComplexityReductionPrior = t_vcl_tmp_storage.ComplexityReductionPrior.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[Browsable( true )]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "The Foreground Video Output Pin of the player." )]
		public virtual OpenWire.Proxy.SourcePin ForegroundOutputPin
		{
            get { return __m_VCL_ForegroundOutputPin; }
			// Assigning wraps the given value in a new SourcePin named after this property and
			// registers it; the previous pin object is replaced without being unregistered here.
			set
			{
				__m_VCL_ForegroundOutputPin = new OpenWire.Proxy.SourcePin( this, "ForegroundOutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( ForegroundOutputPin );
			}
		}
		private OpenWire.Proxy.SourcePin __m_VCL_ForegroundOutputPin = null;

		[Browsable( true )]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "The Background Video Output Pin of the player." )]
		public virtual OpenWire.Proxy.SourcePin BackgroundOutputPin
		{
            get { return __m_VCL_BackgroundOutputPin; }
			set
			{
				__m_VCL_BackgroundOutputPin = new OpenWire.Proxy.SourcePin( this, "BackgroundOutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( BackgroundOutputPin );
			}
		}
		private OpenWire.Proxy.SourcePin __m_VCL_BackgroundOutputPin = null;

		[Browsable( true )]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "The Shadow Video Output Pin of the player." )]
		public virtual OpenWire.Proxy.SourcePin ShadowOutputPin
		{
            get { return __m_VCL_ShadowOutputPin; }
			set
			{
				__m_VCL_ShadowOutputPin = new OpenWire.Proxy.SourcePin( this, "ShadowOutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( ShadowOutputPin );
			}
		}
		private OpenWire.Proxy.SourcePin __m_VCL_ShadowOutputPin = null;

		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "Specifies the shadow detection settings." )]
		public virtual ShadowDetection ShadowDetection
		{
            get { return __m_VCL_ShadowDetection; }
			set
			{
				// The old child is detached first, the replacement is built from the assigned
				// value, and only then is the old one disposed, so the constructor can still use
				// the value even if it refers to the old child.
				var t_from = __m_VCL_ShadowDetection;
				Remove_VCL_Child( __m_VCL_ShadowDetection );
				__m_VCL_ShadowDetection = new ShadowDetection( this, "ShadowDetection", value );
				Vcl.VclProperty.DisposeElement( ref t_from );
			}
		}
		private ShadowDetection __m_VCL_ShadowDetection = null;

		/// <summary>
		/// Same buffered pattern as every tunable property below: the getter reads buffer, then
		/// native, then a default; the setter writes buffer or native.
		/// </summary>
		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "Speed of update." )]
		public virtual float Alpha
		{
			get { return __VCL_Getter_Alpha( 0 ); }
			set
			{
				// With no native instance, the first assignment creates the buffer so the value is
				// kept until VCL_PopulateFromStorage can apply it.
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// Once a buffer exists it wins over the native call, so values set between
				// VCL_PopulateStorage and VCL_PopulateFromStorage are kept and replayed later.
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Alpha.Set( value );
				else
					LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_SetProperty_o_Alpha( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Resolution order is buffer, then native, then the supplied default; for example with no
		/// handle and no buffer this returns 0, while with a handle it returns the native value.
		/// </summary>
		protected float __VCL_Getter_Alpha( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Alpha.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				_default_value_ = LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_GetProperty_o_Alpha( Get_Own_Handle() );
			return _default_value_;
		}

		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "Well described background threshold." )]
		public virtual float ThresholdDescribed
		{
			get { return __VCL_Getter_ThresholdDescribed( 0 ); }
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.ThresholdDescribed.Set( value );
				else
					LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_SetProperty_o_ThresholdDescribed( Get_Own_Handle(), value );
			}
		}

		protected float __VCL_Getter_ThresholdDescribed( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.ThresholdDescribed.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				_default_value_ = LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_GetProperty_o_ThresholdDescribed( Get_Own_Handle() );
			return _default_value_;
		}

		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "The sample is close to the existing components threshold." )]
		public virtual float ThresholdClose
		{
			get { return __VCL_Getter_ThresholdClose( 0 ); }
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.ThresholdClose.Set( value );
				else
					LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_SetProperty_o_ThresholdClose( Get_Own_Handle(), value );
			}
		}

		protected float __VCL_Getter_ThresholdClose( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.ThresholdClose.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				_default_value_ = LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_GetProperty_o_ThresholdClose( Get_Own_Handle() );
			return _default_value_;
		}

		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "Component is significant enough for background threshold." )]
		public virtual float ThresholdSignificant
		{
			get { return __VCL_Getter_ThresholdSignificant( 0 ); }
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.ThresholdSignificant.Set( value );
				else
					LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_SetProperty_o_ThresholdSignificant( Get_Own_Handle(), value );
			}
		}

		protected float __VCL_Getter_ThresholdSignificant( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.ThresholdSignificant.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				_default_value_ = LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_GetProperty_o_ThresholdSignificant( Get_Own_Handle() );
			return _default_value_;
		}

		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "Initial standard deviation." )]
		public virtual float Sigma
		{
			get { return __VCL_Getter_Sigma( 0 ); }
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Sigma.Set( value );
				else
					LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_SetProperty_o_Sigma( Get_Own_Handle(), value );
			}
		}

		protected float __VCL_Getter_Sigma( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.Sigma.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				_default_value_ = LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_GetProperty_o_Sigma( Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>
		/// The getter default true matches the DefaultValue attribute, so a component without a
		/// native instance or buffer reports the value the designer treats as unchanged.
		/// </summary>
		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "Boost the training when staring." )]
		[DefaultValue( true )]
		public virtual bool BoostOnStart
		{
			get { return __VCL_Getter_BoostOnStart( true ); }
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.BoostOnStart.Set( value );
				else
					LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_SetProperty_o_BoostOnStart( Get_Own_Handle(), value );
			}
		}

		protected bool __VCL_Getter_BoostOnStart( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.BoostOnStart.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				_default_value_ = LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_GetProperty_o_BoostOnStart( Get_Own_Handle() );
			return _default_value_;
		}

		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "Max number of modes." )]
		[DefaultValue( 5 )]
		public virtual int MaxModes
		{
			// Default 5 matches DefaultValue(5): with no handle and no buffer, MaxModes reads as
			// 5, and after MaxModes = 3 with no handle, the buffer holds 3 and that is returned
			// instead.
			get { return __VCL_Getter_MaxModes( (int)5 ); }
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.MaxModes.Set( value );
				else
					LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_SetProperty_o_MaxModes( Get_Own_Handle(), value );
			}
		}

		protected int __VCL_Getter_MaxModes( int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.MaxModes.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				_default_value_ = LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_GetProperty_o_MaxModes( Get_Own_Handle() );
			return _default_value_;
		}

		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable( true )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description( "Complexity reduction prior." )]
		public virtual float ComplexityReductionPrior
		{
			get { return __VCL_Getter_ComplexityReductionPrior( 0 ); }
			set
			{
				if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.ComplexityReductionPrior.Set( value );
				else
					LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_SetProperty_o_ComplexityReductionPrior( Get_Own_Handle(), value );
			}
		}

		protected float __VCL_Getter_ComplexityReductionPrior( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.ComplexityReductionPrior.Get();
			if( Get_Own_Handle() != IntPtr.Zero )
				_default_value_ = LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_GetProperty_o_ComplexityReductionPrior( Get_Own_Handle() );
			return _default_value_;
		}

		/// <summary>
		/// Calls straight into the native instance with the current handle; unlike the properties
		/// it has no buffered path, so it acts only on an already opened instance.
		/// </summary>
		public void BoostLearning()
		{
			LocalImports.BackgroundSubtractor.VLBackgroundSubtractor_o_TVLBackgroundSubtractor_o_Method_o_BoostLearning( Get_Own_Handle() );
		}

		/// <summary>
		/// Registers all three output pins before the base class registers its own;
		/// _VCL_UnRegisterPins mirrors this order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( ForegroundOutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( BackgroundOutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( ShadowOutputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( ForegroundOutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( BackgroundOutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( ShadowOutputPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Drops any pending buffered values, for this component and for the ShadowDetection child,
		/// without applying them.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__VCL_TMP_Storage__ = null;
			// Assumes the ShadowDetection child exists, which _VCL_InitializeDefaults guarantees
			// by creating it in every constructor path that calls it.
			__m_VCL_ShadowDetection.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Creates the native instance only when no update scope is open, because the constructors
		/// that raise m_InUpdate skip the immediate open.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				// When not called as part of an AddRange, buffered values are discarded after the
				// native instance is opened rather than replayed.
				if( !FromAddRange )
					VCL_DestroyIntStorge();
			}
		}

		/// <summary>
		/// The parameterless form passes true as the last base argument and opens the native
		/// instance with the update counter at zero.
		/// </summary>
		public BackgroundSubtractor() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public BackgroundSubtractor( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// Raising m_InUpdate during initialization makes the OpenVcl flag m_FromDesignMode ||
			// (m_InUpdate == 0) false unless in design mode, so MakeVCLInstance can open later.
			m_InUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InUpdate--;
		}

		public BackgroundSubtractor( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( ( container != null ), false );
			m_InUpdate--;
		}

		/// <summary>
		/// FormInitSection is passed through unchanged, and m_InUpdate is not raised here.
		/// </summary>
		public BackgroundSubtractor( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		/// <summary>
		/// Raises m_InLayerUpdate instead of m_InUpdate, and passes whether root is non-null as the
		/// form-init flag rather than the FormInitSection argument.
		/// </summary>
		public BackgroundSubtractor( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Passes straight to the base class without calling _VCL_InitializeDefaults, so a subclass
		/// using it must initialize pins and the child itself.
		/// </summary>
		protected BackgroundSubtractor( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		/// <summary>
		/// Loads the native package; the returned pointer is not used by _VCL_InitializeDefaults.
		/// </summary>
		static IntPtr _LoadVCLLibrary_()
		{
            return Ixvotix.VisionLab.Package.Get_Package();
		}

		/// <summary>
		/// Sets up the native object and all managed sub-objects; the steps run in a fixed order
		/// because the pins and child are created only after the native side and base class are
		/// ready.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( !Opened )
			{
				// Opens the native object under its native class name; skipped when the caller has
				// already opened it.
				OpenVcl( "TVLBackgroundSubtractor", FormInitSection, m_FromDesignMode || (m_InUpdate == 0 ), false );
			}
			// Passes Opened as true so the base class does not open a second native object.
			base._VCL_InitializeDefaults( FormInitSection, true );
          	// Each pin is created fresh and registered immediately, replacing any pin from an
          	// earlier initialization.
          	__m_VCL_ForegroundOutputPin = new OpenWire.Proxy.SourcePin( this, "ForegroundOutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( ForegroundOutputPin );
          	__m_VCL_BackgroundOutputPin = new OpenWire.Proxy.SourcePin( this, "BackgroundOutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( BackgroundOutputPin );
          	__m_VCL_ShadowOutputPin = new OpenWire.Proxy.SourcePin( this, "ShadowOutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( ShadowOutputPin );
			// Same replace-then-dispose sequence as the ShadowDetection setter, here without a
			// source value, so reinitialization always yields a new default child.
			var t_from = __m_VCL_ShadowDetection;
			Remove_VCL_Child( __m_VCL_ShadowDetection );
			__m_VCL_ShadowDetection = new ShadowDetection( this, "ShadowDetection" );
			Vcl.VclProperty.DisposeElement( ref t_from );
		}

		/// <summary>
		/// Finalizer path: runs disposal with disposing false so only the cleanup valid without
		/// other managed objects is done.
		/// </summary>
		~BackgroundSubtractor()
		{
			Dispose( false );
		}

		/// <summary>
		/// Unregisters the pins before disposing them so the registry no longer refers to disposed
		/// objects, then disposes the child and finally lets the base class release its own
		/// resources.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
            OpenWire.Proxy.Pin.OWPinDeleted( ForegroundOutputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( BackgroundOutputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( ShadowOutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_ForegroundOutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_BackgroundOutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_ShadowOutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_ShadowDetection );
			base.__INT_Disposed( disposing );
		}
	}
}
