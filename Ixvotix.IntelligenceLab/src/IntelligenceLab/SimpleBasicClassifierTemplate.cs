/*
 * Keeps the classifier's SynchronizeType in a temporary storage object while the component has no
 * handle, and reads or writes it through LocalImports calls on the handle otherwise.
 * VCL_PopulateStorage snapshots the live value into storage, and VCL_PopulateFromStorage pushes it
 * back through the setter once a handle exists. The enum value also travels in the int array of
 * GetEnumsData and SetEnumsData, with this class's slot placed before the base's entries. The
 * class also owns the features sink pin and the Threading child object, and it forwards Predict
 * calls through the handle.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix;
using Ixvotix.BasicLab;
using Ixvotix.SignalLab;
using OpenWire;

using Ixvotix.IntelligenceLab;

namespace Ixvotix.IntelligenceLab{
	[ToolboxItem(false), Description("Basic abstract classifier class.")]
	public class SimpleBasicClassifierTemplate : Ixvotix.IntelligenceLab.SimpleBasicClassifier	{
		/// <summary>
		/// Holds property values that cannot yet reach the handle. An unassigned VclTmpStorage
		/// field means the value falls back to the handle or to the default.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<Ixvotix.BasicLab.SynchronizeType> SynchronizeType;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public new static void ____ForceInit____(){}

		static SimpleBasicClassifierTemplate()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILSimpleBasicClassifierTemplate", "Ixvotix.IntelligenceLab.SimpleBasicClassifierTemplate" );
		}
		/// <summary>
		/// Storage counts as present whenever the temporary object exists, even if none of its
		/// fields has been assigned.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Storage is created only once. The current value is copied only when a handle exists, so
		/// without a handle the field stays unassigned and the getter keeps returning the
		/// DoubleBuffer default. The base call runs either way.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ AStorage = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					AStorage.SynchronizeType.Set( SynchronizeType );
				}

				__VCL_TMP_Storage__ = AStorage;
			}

		base.VCL_PopulateStorage( InvalidateHandle );
		}
		/// <summary>
		/// The storage reference is cleared before SynchronizeType is assigned. Without that, the
		/// setter would see the storage and write the value back into it instead of sending it
		/// through the handle. Nothing happens here until a handle exists.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr AHandle = Get_Own_Handle();
			if( ( AHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ AStorage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( AStorage.SynchronizeType.IsAssigned() )
					SynchronizeType = AStorage.SynchronizeType.Get();
			}
		base.VCL_PopulateFromStorage();
		}
        OpenWire.Proxy.SinkPin __m_VCL_InputPin;
        [Category("OpenWire"), Description("The features input pin of the component.")]
        [Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get { return __m_VCL_InputPin; }
			// The setter disposes the current input pin, then creates and registers a new SinkPin
			// named "InputPin" built from the assigned value.
			set
            {
				OpenWire.Proxy.SinkPin OldValue = InputPin;
				VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				OldValue.Dispose();
} }

        Ixvotix.BasicLab.Threading __m_VCL_Threading;
        [Browsable(true), Description("Specifies the desired threading settings for the filtering.")]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor)) ]
		public virtual Ixvotix.BasicLab.Threading Threading
		{
			get { return __m_VCL_Threading; }
			// The previous Threading object is detached from the child list before a replacement
			// named "Threading" is built from the assigned value, and only then is the old object
			// disposed.
			set
			{
				System.IDisposable LOldValue = __m_VCL_Threading;
				Remove_VCL_Child( __m_VCL_Threading );
				__m_VCL_Threading = new Ixvotix.BasicLab.Threading( this, "Threading", value );
				VclProperty.DisposeElement<System.IDisposable>( ref LOldValue );
				value.Dispose();
			}
		} // Threading

		#region "STORAGE DEFINITIONS"

        [DefaultValue(Ixvotix.BasicLab.SynchronizeType.DoubleBuffer), Description("Specifies the type of thread buffer synchronization.")]
        [Browsable(true), Editor("Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
        public virtual Ixvotix.BasicLab.SynchronizeType SynchronizeType
        {
            get
            {
                return __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType.DoubleBuffer );
            }

            // With no handle, storage is created on demand. While storage exists, even after a
            // handle appears and before VCL_PopulateFromStorage runs, the value stays in storage
            // and the handle is not called.
            set
            {
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.SynchronizeType.Set( value );
                    return;
                }

                LocalImports.SimpleBasicClassifierTemplate.ILBasicClassifier_o_TILSimpleBasicClassifierTemplate_o_SetProperty_o_SynchronizeType( Get_Own_Handle(), value );
            }

        }

        /// <summary>
        /// Lookup order: an assigned storage value wins, then the live handle value, then the
        /// supplied default. For example, with no handle and nothing stored, the result is
        /// DoubleBuffer.
        /// </summary>
        protected Ixvotix.BasicLab.SynchronizeType __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType _default_value_ )
        {
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.SynchronizeType.IsAssigned() ))
				return (Ixvotix.BasicLab.SynchronizeType) __VCL_TMP_Storage__.SynchronizeType.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return LocalImports.SimpleBasicClassifierTemplate.ILBasicClassifier_o_TILSimpleBasicClassifierTemplate_o_GetProperty_o_SynchronizeType( Get_Own_Handle() );

            return _default_value_;
        }
        #endregion "STORAGE DEFINITIONS"
		#region "BINARY PROPERTIES"
		[Browsable(false), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue(null)]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData; }
			// The value goes through __VCL_SetBinaryDataProperty, while reads come straight from
			// the base property.
			set { __VCL_SetBinaryDataProperty( value ); }
		}
		#endregion "BINARY PROPERTIES"
		#region "ENUM GETTERS / SETTERS"

		/// <summary>
		/// Builds one slot for this class followed by the base's values. If the base returns an
		/// array of two values, the result has three entries: this value first, then those two.
		/// When the base returns null and SynchronizeType is the DoubleBuffer default, null is
		/// returned to signal that everything is default. A non-null base array always produces an
		/// array.
		/// </summary>
		public override int[] GetEnumsData()
		{
			var ar_1 = base.GetEnumsData();
			int ALength = 1;
			if( ar_1 != null )
				ALength += ar_1.Length;
			var res = new int[ ALength ];
			bool FOnlyDefault = true;
			res[ 0 ] = (int) SynchronizeType;
			if( SynchronizeType != Ixvotix.BasicLab.SynchronizeType.DoubleBuffer ) FOnlyDefault = false;
			if( ar_1 == null )
			{
				if( FOnlyDefault ) return null;
			}
			else
				for( int i = 0; i < ar_1.Length; i++ )
					res[ i + 1 ] = ar_1[ i ];
			return res;
		}

		/// <summary>
		/// Consumes the value at start_index and hands the next index to the base, so the order
		/// matches GetEnumsData. If the index is already past the end, this level and every base
		/// level are skipped. A null array throws when its Length is read.
		/// </summary>
		public override void SetEnumsData(int[] enums, int start_index)
		{
			if( start_index >= enums.Length ) return;
			SynchronizeType = (Ixvotix.BasicLab.SynchronizeType) enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}

		#endregion "ENUM GETTERS / SETTERS"
		/// <summary>
		/// Passes the features buffer's proxy to the imported Predict function for this component's
		/// handle.
		/// </summary>
		public void Predict(Ixvotix.SignalLab.RealBuffer AFeatures)
		{
		LocalImports.SimpleBasicClassifierTemplate.ILBasicClassifier_o_TILSimpleBasicClassifierTemplate_o_Method_o_Predict_o_ISLRealBuffer( Get_Own_Handle(), AFeatures.GetDelphiProxy());
		}
		/// <summary>
		/// Registers the features pin before the base registers its own pins.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Discards any pending temporary values without applying them, then clears the Threading
		/// object's storage and the base storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Threading.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		// Constructors...
		public SimpleBasicClassifierTemplate() : base( null, null, true ) { _VCL_InitializeDefaults( false, false ); }
		public SimpleBasicClassifierTemplate( System.ComponentModel.IComponent root )	: base( null, root, false ) { ++m_InUpdate; _VCL_InitializeDefaults( root != null, false ); --m_InUpdate; }
		public SimpleBasicClassifierTemplate( System.ComponentModel.IContainer container ) : base( container, null, false ) { ++m_InUpdate; _VCL_InitializeDefaults( container != null, false ); --m_InUpdate; }
		public SimpleBasicClassifierTemplate( bool FormInitSection )	: base( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }
		public SimpleBasicClassifierTemplate( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false ) { ++m_InLayerUpdate; _VCL_InitializeDefaults( root != null, false ); --m_InLayerUpdate; }
		/// <summary>
		/// Performs no setup, so that a derived class can run its own _VCL_InitializeDefaults,
		/// which reaches this one through base.
		/// </summary>
		protected SimpleBasicClassifierTemplate( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {}

		/// <summary>
		/// The base is initialized first with Opened forced to true. The input pin is then
		/// recreated and registered, and any existing Threading object is removed from the child
		/// list before a fresh default one replaces it and the old one is disposed.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
            VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			System.IDisposable LOldValue = __m_VCL_Threading;
			Remove_VCL_Child( __m_VCL_Threading );
			__m_VCL_Threading = new Ixvotix.BasicLab.Threading( this, "Threading" );
			VclProperty.DisposeElement<System.IDisposable>( ref LOldValue );
		}

		~SimpleBasicClassifierTemplate()
		{
			Dispose( false );
		}

		/// <summary>
		/// The input pin is released from OpenWire and disposed, then the Threading object, and
		/// only then is the base torn down.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			VclProperty.DisposeElement<Ixvotix.BasicLab.Threading>( ref __m_VCL_Threading );
			base.__INT_Disposed(disposing);
		}
	} // SimpleBasicClassifierTemplate
} // Namespace
