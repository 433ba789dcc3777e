/*
 * A queue-based vision component that runs robust feature extraction in a native object and
 * exposes four settings, an OutputPin and a Features event. All four settings follow one path.
 * While there is no native object, or while pending storage exists, writes go into
 * __VCL_TMP_Storage__ and reads come from it; otherwise they use the native getters and setters
 * directly. VCL_PopulateStorage captures the native values into that storage, and
 * VCL_PopulateFromStorage writes them back and re-attaches event dispatch, so the values carry
 * over between those two calls. Every public constructor leads into _VCL_InitializeDefaults, which
 * opens the native object, creates the event dispatcher and registers the pin.
 */
using System;
using System.ComponentModel;

using Vcl;

using OpenWire;
using OpenWire.Proxy;

using Ixvotix.VisionLab.LocalImports;

namespace Ixvotix.VisionLab
{
    [System.ComponentModel.Designer( "Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VisionLab.ExtractRobustFeatures.bmp")]
    [System.ComponentModel.Description( "Extracts robust features using SURF algorithm." )]
    [System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter) )]
    public class ExtractRobustFeatures : Ixvotix.VisionLab.QueueVisionComponent
    {
        /// <summary>
        /// True only while pending setting values are held in managed storage.
        /// </summary>
        public override bool Get_Has_Storage()
        {
			return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Creates the pending storage if there is none. When a native object exists, each setting
        /// is copied from it, so later reads keep returning those values; with a zero handle, the
        /// storage starts with nothing assigned. An existing storage is left untouched, so repeated
        /// calls do not overwrite values already pending.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ _tmp_Storage_ = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					_tmp_Storage_.HessianThreshold.Set(this.HessianThreshold);
					_tmp_Storage_.DescriptorType.Set(this.DescriptorType);
					_tmp_Storage_.NumberOctaves.Set(this.NumberOctaves);
					_tmp_Storage_.NumberOctaveLayers.Set(this.NumberOctaveLayers);
				}
				__VCL_TMP_Storage__ = _tmp_Storage_;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
        }

        /// <summary>
        /// Pushes pending values into the native object and reconnects the event. Without a native
        /// handle nothing here runs, and any storage is kept for a later call.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
			System.IntPtr _own_Reff = Get_Own_Handle();
			if( _own_Reff != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ _tmp_Storage_ = __VCL_TMP_Storage__;
					// The field is cleared before the assignments below so that each setter sees
					// no storage and a live handle, and therefore calls the native setter. If the
					// field stayed in place, the setters would only write back into the same
					// storage.
					__VCL_TMP_Storage__ = null;
					// Only settings that were actually assigned are written, so untouched ones
					// keep the native object's own values.
					if( _tmp_Storage_.HessianThreshold.IsAssigned() )
						this.HessianThreshold = _tmp_Storage_.HessianThreshold.Get();
					if( _tmp_Storage_.DescriptorType.IsAssigned() )
						this.DescriptorType = _tmp_Storage_.DescriptorType.Get();
					if( _tmp_Storage_.NumberOctaves.IsAssigned() )
						this.NumberOctaves = _tmp_Storage_.NumberOctaves.Get();
					if( _tmp_Storage_.NumberOctaveLayers.IsAssigned() )
						this.NumberOctaveLayers = _tmp_Storage_.NumberOctaveLayers.Get();
				}
				// Registers the current combined handler chain with the native object under the
				// handle it has now.
				__m_VCL_OnFeatures.Dispatch.CheckReff( _own_Reff, __m_VCL_OnFeatures.Value );
			}
			base.VCL_PopulateFromStorage();
        }

        [System.ComponentModel.Description( "Occurs when the features are detected." )]
        public event Ixvotix.VisionLab.RobustFeaturesEvent Features
        {
			// The combined delegate is stored first and then given to the dispatcher with the
			// native handle, so the dispatcher always receives the full current chain, not just
			// the added handler.
			add
			{
				__m_VCL_OnFeatures.Value = (Ixvotix.VisionLab.RobustFeaturesEvent)System.Delegate.Combine( __m_VCL_OnFeatures.Value, value );
				__m_VCL_OnFeatures.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnFeatures.Value );
			}
			remove
			{
				// After removal, the remaining chain, which is null once the last handler is gone,
				// goes to the dispatcher.
				__m_VCL_OnFeatures.Value = (Ixvotix.VisionLab.RobustFeaturesEvent)System.Delegate.Remove( __m_VCL_OnFeatures.Value, value );
				__m_VCL_OnFeatures.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnFeatures.Value );
			}
        }
		[System.ComponentModel.Browsable(true),
		 System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ),
		 System.ComponentModel.Category( "OpenWire" ),
		 System.ComponentModel.Description( "The extracted features data output pin of the component." )]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}
			// Assigning builds a new source pin from the given one and registers it under the name
			// OutputPin.
			set
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			}
		}

		[System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor)),
		 System.ComponentModel.Browsable(true),
		 System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ),
		 System.ComponentModel.Description( "Specifies the Hessian threshold." )]
		public virtual double HessianThreshold
		{
			get
			{
				return __VCL_Getter_HessianThreshold( 0 );
			}
			// Example: with no native handle and no storage, setting 0.5 creates the storage and
			// stores 0.5 there. The getter then returns 0.5 from storage until
			// VCL_PopulateFromStorage passes it to the native setter. The other three setters
			// follow the same steps.
			set
			{
				if (Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null)
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if (__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.HessianThreshold.Set( value );
				else
				{
					// VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_SetProperty_o_HessianThreshold
					Ixvotix.VisionLab.LocalImports.ExtractRobustFeatures.VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_SetProperty_o_HessianThreshold( Get_Own_Handle(), value );
				}
			}
		}

		/// <summary>
		/// Storage takes priority over the native object, and the default argument is used only
		/// when neither exists. Whenever storage exists, its slot is returned whether or not this
		/// setting was assigned.
		/// </summary>
		protected double __VCL_Getter_HessianThreshold(double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.HessianThreshold.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				// VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_GetProperty_o_HessianThreshold
				return Ixvotix.VisionLab.LocalImports.ExtractRobustFeatures.VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_GetProperty_o_HessianThreshold( Get_Own_Handle() );
			}
			return _default_value_;
		}
		/// <summary>
		/// Falls back to Extended when there is neither storage nor a native object; GetEnumsData
		/// treats that same value as empty.
		/// </summary>
		[System.ComponentModel.DefaultValue(FeaturesDescriptorType.Extended),
		 System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor)),
		 System.ComponentModel.Browsable(true),
		 System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ),
		 System.ComponentModel.Description( "Specifies the features descriptor types." )]
		public virtual Ixvotix.VisionLab.FeaturesDescriptorType DescriptorType
		{
			get
			{
				return __VCL_Getter_DescriptorType( Ixvotix.VisionLab.FeaturesDescriptorType.Extended );
			}
			set
			{
				if (Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null)
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if (__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.DescriptorType.Set( value );
				else
				{
					// VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_SetProperty_o_DescriptorType
					Ixvotix.VisionLab.LocalImports.ExtractRobustFeatures.VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_SetProperty_o_DescriptorType( Get_Own_Handle(), value );
				}
			}
		}

		protected Ixvotix.VisionLab.FeaturesDescriptorType __VCL_Getter_DescriptorType(Ixvotix.VisionLab.FeaturesDescriptorType _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.DescriptorType.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				// VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_GetProperty_o_DescriptorType
				return Ixvotix.VisionLab.LocalImports.ExtractRobustFeatures.VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_GetProperty_o_DescriptorType( Get_Own_Handle() );
			}
			return _default_value_;
		}

		/// <summary>
		/// Falls back to 3 when there is neither storage nor a native handle, matching the
		/// DefaultValue attribute.
		/// </summary>
		[System.ComponentModel.DefaultValue(3),
		 System.ComponentModel.Browsable(true),
		 System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ),
		 System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor)),
		 System.ComponentModel.Description( "Specifies the number of octaves to be used for extraction." )]
		public virtual int NumberOctaves
		{
			get
			{
				return __VCL_Getter_NumberOctaves( 3 );
			}
			set
			{
				if (Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null)
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if (__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.NumberOctaves.Set( value );
				else
				{
					// VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_SetProperty_o_NumberOctaves
					Ixvotix.VisionLab.LocalImports.ExtractRobustFeatures.VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_SetProperty_o_NumberOctaves( Get_Own_Handle(), value );
				}
			}
		}

		protected int __VCL_Getter_NumberOctaves(int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.NumberOctaves.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				// VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_GetProperty_o_NumberOctaves
				return Ixvotix.VisionLab.LocalImports.ExtractRobustFeatures.VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_GetProperty_o_NumberOctaves( Get_Own_Handle() );
			}
			return _default_value_;
		}

		/// <summary>
		/// Falls back to 4 when there is neither storage nor a native handle, matching the
		/// DefaultValue attribute.
		/// </summary>
		[System.ComponentModel.Browsable(true),
		 System.ComponentModel.DefaultValue(4),
		 System.ComponentModel.Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor)),
		 System.ComponentModel.Description( "Specifies the number of layers within each octave." ),
		 System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual int NumberOctaveLayers
		{
			get
			{
				return __VCL_Getter_NumberOctaveLayers( 4 );
			}
			set
			{
				if (Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null)
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if (__VCL_TMP_Storage__ != null)
					__VCL_TMP_Storage__.NumberOctaveLayers.Set( value );
				else
				{
					// VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_SetProperty_o_NumberOctaveLayers
					Ixvotix.VisionLab.LocalImports.ExtractRobustFeatures.VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_SetProperty_o_NumberOctaveLayers( Get_Own_Handle(), value );
				}
			}
		}

		protected int __VCL_Getter_NumberOctaveLayers(int _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
				return __VCL_TMP_Storage__.NumberOctaveLayers.Get();
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				// VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_GetProperty_o_NumberOctaveLayers
				return Ixvotix.VisionLab.LocalImports.ExtractRobustFeatures.VLExtractRobustFeatures_o_TVLExtractRobustFeatures_o_GetProperty_o_NumberOctaveLayers( Get_Own_Handle() );
			}
			return _default_value_;
		}

		[System.ComponentModel.Browsable(false),
		 System.ComponentModel.DefaultValue((string)null),
		 System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			// Writes go through the base's binary-data helper rather than the base property
			// setter.
			set
			{
				base.__VCL_SetBinaryDataProperty(value);
			}
		}

        /// <summary>
        /// Puts DescriptorType in front of the parent's enum values. With a null parent result,
        /// Extended gives null and any other type gives a one-item array. With a parent result of
        /// {7, 2}, the output is {DescriptorType, 7, 2} for any type, because the empty check
        /// applies only when the parent returned null.
        /// </summary>
        public override int[] GetEnumsData()
        {
			int[] _parent_data = base.GetEnumsData();
			int _extra_count = 1;
			if( _parent_data != null )
				_extra_count += _parent_data.Length;
			int[] _ret_result = new int[_extra_count];
			bool empty_result = true;
			_ret_result[0] = (int)DescriptorType;
			if ( DescriptorType != Ixvotix.VisionLab.FeaturesDescriptorType.Extended )
                empty_result = false;

			if( _parent_data == null )
			{
				if( empty_result )
					return null;

				return _ret_result;
			}
			for( int i = 0; i < _parent_data.Length; ++i )
				_ret_result[i + 1] = _parent_data[i];

			return _ret_result;
        }

        /// <summary>
        /// Reads the slot this class wrote first and passes the next index to the base, mirroring
        /// the layout from GetEnumsData. If start_index is already past the end, neither this class
        /// nor the base reads anything.
        /// </summary>
        public override void SetEnumsData(int[] enums, int start_index)
        {
			if( start_index >= enums.Length )
                return;

			DescriptorType = (Ixvotix.VisionLab.FeaturesDescriptorType)(enums[start_index]);
			base.SetEnumsData( enums, start_index + 1);
        }

        /// <summary>
        /// Registers this class's pin before the base registers its own.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
			OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
			base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
			OpenWire.Proxy.Pin.OWPinDeleted(OutputPin);
			base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// Drops pending values without writing them to the native object.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorge();
        }

        /// <summary>
        /// Does nothing while m_InUpdate is non-zero, as it is inside the root and container
        /// constructors. Otherwise it runs _VCL_InitializeDefaults with Opened false, which calls
        /// OpenVcl again. Unless it was called from AddRange, it then calls the base
        /// VCL_DestroyIntStorge directly, which skips this class's override, so this class's
        /// pending storage is kept.
        /// </summary>
        public override void MakeVCLInstance(bool FromAddRange)
        {
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false/*FormInitSection*/, false );
				if( ! FromAddRange )
					base.VCL_DestroyIntStorge();
			}
        }

        /// <summary>
        /// The only constructor that passes true as from_default to the base.
        /// </summary>
        public ExtractRobustFeatures()
            : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true )
        {
			_VCL_InitializeDefaults( false/*FormInitSection*/, false );
        }

        /// <summary>
        /// m_InUpdate is raised during initialization, so the OpenVcl flag inside
        /// _VCL_InitializeDefaults reduces to m_FromDesignMode. FormInitSection is true only when a
        /// root is given.
        /// </summary>
        public ExtractRobustFeatures(System.ComponentModel.IComponent root)
            : base( (System.ComponentModel.IContainer)null, root, false )
        {
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
        }

        /// <summary>
        /// Same raised m_InUpdate pattern as the root constructor, with FormInitSection true only
        /// for a non-null container.
        /// </summary>
        public ExtractRobustFeatures(System.ComponentModel.IContainer container)
            : base( container, (System.ComponentModel.IComponent)null, false )
        {
			m_InUpdate++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
        }

        public ExtractRobustFeatures(bool FormInitSection)
            : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
        {
			_VCL_InitializeDefaults( FormInitSection, false );
        }

        public ExtractRobustFeatures(System.ComponentModel.IComponent root, bool FormInitSection)
            : base( (System.ComponentModel.IContainer)null, root, false )
        {
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
        }

        /// <summary>
        /// Only forwards to the base; it opens no native object and creates no pin or event
        /// dispatcher.
        /// </summary>
        protected ExtractRobustFeatures(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default)
            : base(container, root, from_default)
        {
        }

        /// <summary>
        /// Its return value is discarded by _VCL_InitializeDefaults.
        /// </summary>
        private static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }

        /// <summary>
        /// The native library is loaded and, unless Opened is true, the native object is opened
        /// under its native class name before the base initializes. The base always receives true
        /// for Opened. The event dispatcher and output pin are created afterwards and bound to this
        /// component.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened)
        {
			_LoadVCLLibrary_();
			if (!Opened)
				base.OpenVcl("TVLExtractRobustFeatures", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);


            base._VCL_InitializeDefaults( FormInitSection, true);
			__m_VCL_OnFeatures.Dispatch = new Ixvotix.VisionLab.LocalImports.ExtractRobustFeatures.__t_VCL_OnFeatures( this );
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin");
			OpenWire.Proxy.Pin.OWPinRegister(OutputPin);
        }
        ~ExtractRobustFeatures()
        {
            this.Dispose( false );
        }
        /// <summary>
        /// Event dispatch is detached from the native handle, disposed and cleared only when
        /// disposing is true. The pin is deleted and released on both paths before the base
        /// cleanup.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            if( disposing )
            {
				System.IntPtr _own_Reff = Get_Own_Handle();
				__m_VCL_OnFeatures.Dispatch.ClearReff( _own_Reff );
				__m_VCL_OnFeatures.Dispatch.Dispose();
				__m_VCL_OnFeatures.Dispatch = null;
            }
			Pin.OWPinDeleted( OutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
            base.__INT_Disposed( disposing );
        }
		/// <summary>
		/// Calling this empty static method makes the runtime run the static constructor first,
		/// which registers the name mapping.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		static ExtractRobustFeatures()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLExtractRobustFeatures", "Ixvotix.VisionLab.ExtractRobustFeatures" );
		}

		/// <summary>
		/// Pairs the managed delegate chain with its native dispatcher; the Features accessors keep
		/// the two in step.
		/// </summary>
		private Vcl.VclEventStorage< Ixvotix.VisionLab.RobustFeaturesEvent, Ixvotix.VisionLab.LocalImports.ExtractRobustFeatures.__t_VCL_OnFeatures > __m_VCL_OnFeatures;

        private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;


		/// <summary>
		/// One slot per setting. Each slot records whether it was assigned, which
		/// VCL_PopulateFromStorage checks before writing.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<double>		HessianThreshold;
			public Vcl.VclTmpStorage<Ixvotix.VisionLab.FeaturesDescriptorType>		DescriptorType;
			public Vcl.VclTmpStorage<int>		NumberOctaves;
			public Vcl.VclTmpStorage<int>		NumberOctaveLayers;
		}

        /// <summary>
        /// Non-null means settings are pending in managed memory; every setting accessor checks it
        /// before using the native object.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	}
}
