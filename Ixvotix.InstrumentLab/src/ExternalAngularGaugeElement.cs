/*
 * Extends the angular gauge element with an input pin and with Value, Min and Max numbers kept by
 * the native object. A private temporary storage object holds the three numbers while no native
 * handle exists, or after VCL_PopulateStorage has captured them. VCL_PopulateFromStorage writes
 * the captured numbers back and drops the storage. Each getter prefers an assigned stored value,
 * then the native value, then a fixed default. The input pin is created and registered on each
 * initialization, and it is released through the pin overrides and the disposal path.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

using Ixvotix.BasicLab;
using OpenWire.Proxy;

namespace Ixvotix.InstrumentLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.InstrumentLab.ExternalAngularGaugeElement.bmp" )]
	[Description( "Component element drawing external data angular gauge." )]
    [System.ComponentModel.TypeConverterAttribute( typeof( Vcl.VCLCopmonentConverter ) )]
	public class ExternalAngularGaugeElement : AngularGaugeElement
	{
		/// <summary>
		/// Pin created in _VCL_InitializeDefaults and registered with Pin.OWPinRegister; the
		/// InputPin setter replaces it.
		/// </summary>
		SinkPin __m_VCL_InputPin;

		static ExternalAngularGaugeElement()
		{
			TGlobalMap.RegisterVclName( "TILExternalAngularGaugeElement", "Ixvotix.InstrumentLab.ExternalAngularGaugeElement" );
		}

		[System.ComponentModel.Category( "OpenWire" )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[Description( "The real or ranged real input pin of the component." )]
		public virtual SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}

			set
			{
				// Reads the previous pin through the getter before replacing it. The new pin is
				// registered first, and only then is the previous pin disposed.
				SinkPin tmp = this.InputPin;
				__m_VCL_InputPin = new SinkPin( this, "InputPin", value );
				Pin.OWPinRegister( __m_VCL_InputPin );
				tmp.Dispose();
			}
		}



		/// <summary>
		/// Holds Value, Min and Max while they cannot go to the native object. Each field tracks
		/// whether it was assigned, so only values that were actually set are written back.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
				public VclTmpStorage<double> Value;
				public VclTmpStorage<double> Min;
				public VclTmpStorage<double> Max;
		}

		/// <summary>
		/// When null, the properties read and write the native object directly. When set, reads and
		/// writes go through this storage first.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Returns true exactly when temporary storage exists.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Creates the storage only if none exists. With a native handle, the current Value, Min
		/// and Max are copied into it; without one, it starts with nothing assigned. The storage is
		/// assigned to the field only after it is filled, so those three reads still reach the
		/// native object.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			__T_VCL_TMP_STORAGE__ tmp;
			if( __VCL_TMP_Storage__ == null )
			{
				tmp = new __T_VCL_TMP_STORAGE__();


				if( Get_Own_Handle() != IntPtr.Zero )
				{
					tmp.Value.Set( Value );
					tmp.Min.Set( Min );
					tmp.Max.Set( Max );

				}
				__VCL_TMP_Storage__ = tmp;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();

			if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				// Clears the field before writing back, so the setters find no storage and send
				// each value to the native handle instead of storing it again. Unassigned fields
				// are skipped and leave the native value unchanged. Without a handle, the storage
				// is kept for later.
				__T_VCL_TMP_STORAGE__ OldStorage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;

				if( OldStorage.Value.IsAssigned() )
					Value = OldStorage.Value.Get();

				if( OldStorage.Min.IsAssigned() )
					Min = OldStorage.Min.Get();

				if( OldStorage.Max.IsAssigned() )
					Max = OldStorage.Max.Get();

			}

			base.VCL_PopulateFromStorage();
		}

		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable(true)]
		[DefaultValue(0.0)]
		[Description("Specifies the value of the component.")]
		public virtual double Value
		{
			get
			{
				return __VCL_Getter_Value( 0 );
			}

			set
			{
				// Creates storage on demand when there is no handle. Whenever storage exists, the
				// value is stored instead of being sent to the native object. For example, setting
				// Value to 5 before the handle exists stores 5, and a later
				// VCL_PopulateFromStorage with a handle sends 5 to the native object.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Value.Set( value );
				else
					LocalImports.ExternalAngularGaugeElement.ILAngularGauge_o_TILExternalAngularGaugeElement_o_SetProperty_o_Value( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Looks the value up in order: an assigned stored value, then the native value, then the
		/// supplied default. The Value getter passes 0, which matches its DefaultValue attribute.
		/// </summary>
		protected double __VCL_Getter_Value( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Value.IsAssigned() ) )
				return __VCL_TMP_Storage__.Value.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.ExternalAngularGaugeElement.ILAngularGauge_o_TILExternalAngularGaugeElement_o_GetProperty_o_Value( Get_Own_Handle() );

			return _default_value_;
		}

		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable(true)]
		[DefaultValue(0.0)]
		[Description("Specifies the minimal value the component can hold.")]
		public virtual double Min
		{
			get
			{
				return __VCL_Getter_Min( 0 );
			}

			set
			{
				// Routes the value to storage or to the native object in the same way as the Value
				// setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Min.Set( value );
				else
					LocalImports.ExternalAngularGaugeElement.ILAngularGauge_o_TILExternalAngularGaugeElement_o_SetProperty_o_Min( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Uses the same lookup order as __VCL_Getter_Value; the Min getter passes 0.
		/// </summary>
		protected double __VCL_Getter_Min( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Min.IsAssigned() ) )
				return __VCL_TMP_Storage__.Min.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.ExternalAngularGaugeElement.ILAngularGauge_o_TILExternalAngularGaugeElement_o_GetProperty_o_Min( Get_Own_Handle() );

			return _default_value_;
		}

		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable(true)]
		[DefaultValue(100.0)]
		[Description("Specifies the maximal value the component can hold.")]
		public virtual double Max
		{
			get
			{
				// The default of 100 matches the DefaultValue attribute. With no handle and no
				// stored values, Min and Max therefore read as 0 and 100.
				return __VCL_Getter_Max( 100 );
			}

			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Max.Set( value );
				else
					LocalImports.ExternalAngularGaugeElement.ILAngularGauge_o_TILExternalAngularGaugeElement_o_SetProperty_o_Max( Get_Own_Handle(), value );
			}
		}
		protected double __VCL_Getter_Max( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Max.IsAssigned() ) )
				return __VCL_TMP_Storage__.Max.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.ExternalAngularGaugeElement.ILAngularGauge_o_TILExternalAngularGaugeElement_o_GetProperty_o_Max( Get_Own_Handle() );

			return _default_value_;
		}


		/// <summary>
		/// Returns the same fixed color-type code as the base class.
		/// </summary>
		protected override int GetIntColorType()
		{
			return 2;
		}

		/// <summary>
		/// Hides the base version. Calling it runs this type's static constructor, which registers
		/// its native class name.
		/// </summary>
		public static new void ____ForceInit____()
		{

		}

		public override void _VCL_RegisterPins()
		{
			// Registers this level's pin before the base class registers its own pins.
			Pin.OWPinRegister( __m_VCL_InputPin );

			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			// Mirrors _VCL_RegisterPins: it reports the input pin as deleted, then lets the base
			// class continue.
			Pin.OWPinDeleted( __m_VCL_InputPin );

			base._VCL_UnRegisterPins();
		}	
		#region VCL

		public override void VCL_DestroyIntStorage()
		{
			// Drops any pending Value, Min and Max without writing them to the native object, then
			// lets the base class clear the Position and Size state.
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Reopens the native object under this type's class name. When the call is not from an
		/// add-range operation, VCL_DestroyIntStorage then discards the pending values.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					this.VCL_DestroyIntStorage();
			}
		}


		/// <summary>
		/// Chains through the base class's protected constructor, so only this class's initializer
		/// opens a native object.
		/// </summary>
		public ExternalAngularGaugeElement() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}


		public ExternalAngularGaugeElement(System.ComponentModel.IComponent root) : base( null, root, false )
		{
			// Raises m_InUpdate around initialization, with the same effect as in the base class.
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}


		public ExternalAngularGaugeElement(bool FormInitSection) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}


		public ExternalAngularGaugeElement(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}


		/// <summary>
		/// Constructor for derived classes; it performs no initialization.
		/// </summary>
		protected ExternalAngularGaugeElement(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
		{
		}

		


		private static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();

			// Opens the native object under this type's class name. The base initializer then gets
			// Opened true, so it only rebuilds Position and Size.
			if( ! Opened )
				OpenVcl( "TILExternalAngularGaugeElement", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );

			base._VCL_InitializeDefaults( FormInitSection, true );

			if( Get_VCL_Handle() != IntPtr.Zero ) {
bool t__fInInit = fInInit;
fInInit = t__fInInit;
			}

			// Disposes any existing pin before creating and registering a new one, so repeated
			// initialization leaves one pin in the field.
			VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new SinkPin( this, "InputPin" );
			Pin.OWPinRegister( __m_VCL_InputPin );
		}

		~ExternalAngularGaugeElement()
		{
			Dispose(false);
		}

		protected override void __INT_Disposed(bool disposing)
		{
			// Calls OWPinDispose on the pin before the field is disposed and cleared. The base
			// disposal then handles Position and Size.
			Pin.OWPinDispose( __m_VCL_InputPin );
			VclProperty.DisposeElement<SinkPin>( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
		#endregion
	}
}

namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// Native entry points for the input pin and the three numeric properties. The numeric ones
	/// pass doubles directly.
	/// </summary>
	class ExternalAngularGaugeElement
	{
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public static extern IntPtr ILAngularGauge_o_TILExternalAngularGaugeElement_o_GetProperty_o_InputPin (IntPtr _Instance);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public static extern void ILAngularGauge_o_TILExternalAngularGaugeElement_o_SetProperty_o_InputPin (IntPtr _Instance, IntPtr _Value);
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern double ILAngularGauge_o_TILExternalAngularGaugeElement_o_GetProperty_o_Value ( IntPtr _Instance );
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern void ILAngularGauge_o_TILExternalAngularGaugeElement_o_SetProperty_o_Value ( IntPtr _Instance, double _Value );
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]

		public static extern double ILAngularGauge_o_TILExternalAngularGaugeElement_o_GetProperty_o_Min ( IntPtr _Instance );
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern void ILAngularGauge_o_TILExternalAngularGaugeElement_o_SetProperty_o_Min ( IntPtr _Instance, double _Value );
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]

		public static extern double ILAngularGauge_o_TILExternalAngularGaugeElement_o_GetProperty_o_Max ( IntPtr _Instance );
		[DllImport( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
		public static extern void ILAngularGauge_o_TILExternalAngularGaugeElement_o_SetProperty_o_Max ( IntPtr _Instance, double _Value );
	}
}
