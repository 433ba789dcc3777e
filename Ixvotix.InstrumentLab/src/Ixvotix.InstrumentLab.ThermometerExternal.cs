/*
 * Extends the thermometer base with an input sink pin and with Value, Min and Max properties that
 * can be read and written before a native instance exists. While the component has no native
 * handle, or while temporary storage is attached, setters write into that storage and getters read
 * from it, falling back to defaults of 0, 0 and 100; otherwise both go through native calls.
 * VCL_PopulateStorage snapshots the live native values into storage, and VCL_PopulateFromStorage
 * writes them back once a handle exists and then detaches the storage, so the two work as a pair.
 * The input pin is created and registered by the initializer, registered or deleted again through
 * the pin overrides, and released on disposal.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab                           
{

    [System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "Abstract base class for external thermometer components." )]
	public class ExternalThermometer : BasicThermometer
	{
		/// <summary>
		/// Sink pin through which this component receives input. The InputPin setter replaces it
		/// rather than changing it in place.
		/// </summary>
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		/// <summary>
		/// Non-null only while values are held in managed memory. Its presence, not the handle,
		/// decides where the property setters write.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		static ExternalThermometer()
		{
			Vcl.TGlobalMap.RegisterVclName("TILExternalThermometer", "Ixvotix.InstrumentLab.ExternalThermometer");
   }
		public static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			// True whenever values are currently held in managed storage rather than in the native
			// instance.
			return __VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// An existing storage object is kept as it is, so values already buffered are not
			// overwritten by a second snapshot.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ AStorage = new __T_VCL_TMP_STORAGE__();
				// The getters read native values here because the storage field is still null at
				// this point. Without a handle nothing is copied, the storage starts empty, and
				// later reads fall back to the defaults.
				if( this.Get_Own_Handle() != IntPtr.Zero )
				{
					AStorage.Value.Set(Value);
					AStorage.Min.Set(Min);
					AStorage.Max.Set(Max);
				}

				__VCL_TMP_Storage__ = AStorage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			// Restores only when both a handle and storage exist; otherwise the storage stays in
			// place and only the base runs.
			if( ( this.Get_Own_Handle() != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ AStorage = __VCL_TMP_Storage__;
				// The field is cleared before the properties are assigned, so their setters take
				// the native path instead of writing the values straight back into storage.
				__VCL_TMP_Storage__ = null;
				// Only slots that were actually set are written, so an unset slot leaves the
				// native value unchanged. Value is written before Min and Max.
				if( AStorage.Value.IsAssigned() )
					Value = AStorage.Value.Get();

				if( AStorage.Min.IsAssigned() )
					Min = AStorage.Min.Get();

				if( AStorage.Max.IsAssigned() )
					Max = AStorage.Max.Get();
			}

			base.VCL_PopulateFromStorage();
		}

	    [System.ComponentModel.Category("OpenWire")]
	    [System.ComponentModel.Description( "The real or ranged real input pin of the component.")]
	    [System.ComponentModel.Browsable( true )]
	    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	    public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
				// The old pin is disposed only after the new one has been built from value and
				// registered. Unlike the base class setters, this setter does not dispose the
				// assigned pin.
				OpenWire.Proxy.SinkPin AValue = InputPin;
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
				OpenWire.Proxy.SinkPin.OWPinRegister(__m_VCL_InputPin);
				AValue.Dispose();
			}
		}

		/// <summary>
		/// Each slot tracks separately whether it has been set, so partly filled storage restores
		/// only the assigned values.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<double>	Value;
			public Vcl.VclTmpStorage<double>	Min;
			public Vcl.VclTmpStorage<double>	Max;
		}

		protected double __VCL_Getter_Value( double _default_value_ )
		{
				// Resolves in order: a stored value if one was set, then the given default if
				// there is no handle, otherwise the native getter.
				return __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Value.IsAssigned() ? __VCL_TMP_Storage__.Value.Get() : this.Get_Own_Handle() == IntPtr.Zero ? _default_value_ : Ixvotix.InstrumentLab.LocalImports.ExternalThermometer.ILThermometer_o_TILExternalThermometer_o_GetProperty_o_Value(this.Get_Own_Handle()); 
		}

	    [System.ComponentModel.Browsable(true)]
	    [System.ComponentModel.Description("Specifies the value of the component.")]
	    [System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	    [System.ComponentModel.DefaultValue(0.0)]
	    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	    public virtual double Value
		{
			get
			{
				return __VCL_Getter_Value(0);
			}
			set
			{
				// Storage is created on demand only when there is no handle. Once storage exists,
				// writes go to it even if a handle has since appeared, until
				// VCL_PopulateFromStorage clears it.
				if( ( this.Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Value.Set(value);
					return;
				}
				Ixvotix.InstrumentLab.LocalImports.ExternalThermometer.ILThermometer_o_TILExternalThermometer_o_SetProperty_o_Value( this.Get_Own_Handle(), value ); 
			}
		}

		protected double __VCL_Getter_Min( double _default_value_ )
		{
				return __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Min.IsAssigned() ? __VCL_TMP_Storage__.Min.Get() : this.Get_Own_Handle() == IntPtr.Zero ? _default_value_ : Ixvotix.InstrumentLab.LocalImports.ExternalThermometer.ILThermometer_o_TILExternalThermometer_o_GetProperty_o_Min(this.Get_Own_Handle()); 
		}

	    [System.ComponentModel.Description("Specifies the minimal value the component can hold.")]
	    [System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	    [System.ComponentModel.DefaultValue(0.0)]
	    [System.ComponentModel.Browsable(true)]
	    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	    public virtual double Min
		{
			get
			{
				return __VCL_Getter_Min(0);
			}
			set
			{
				// Same routing as the Value setter, using the Min slot.
				if( ( this.Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Min.Set(value);
					return;
				}
				Ixvotix.InstrumentLab.LocalImports.ExternalThermometer.ILThermometer_o_TILExternalThermometer_o_SetProperty_o_Min( this.Get_Own_Handle(), value ); 
			}
		}

		protected double __VCL_Getter_Max( double _default_value_ )
		{
				// Same lookup as Value, using its own slot. For example, with no handle and
				// nothing stored, Max reads 100, matching its DefaultValue attribute.
				return __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Max.IsAssigned() ? __VCL_TMP_Storage__.Max.Get() : this.Get_Own_Handle() == IntPtr.Zero ? _default_value_ : Ixvotix.InstrumentLab.LocalImports.ExternalThermometer.ILThermometer_o_TILExternalThermometer_o_GetProperty_o_Max(this.Get_Own_Handle()); 
		}

	    [System.ComponentModel.Browsable(true)]
	    [System.ComponentModel.Description("Specifies the maximal value the component can hold.")]
	    [System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	    [System.ComponentModel.DefaultValue(100.0)]
	    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	    public virtual double Max
		{
			get
			{
				return __VCL_Getter_Max(100);
			}
			set
			{
				if( ( this.Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Max.Set(value);
					return;
				}
				Ixvotix.InstrumentLab.LocalImports.ExternalThermometer.ILThermometer_o_TILExternalThermometer_o_SetProperty_o_Max( this.Get_Own_Handle(), value ); 
			}
		}

		public override void _VCL_RegisterPins()
		{
			// Registers this class's pin before the base registers its own.
			OpenWire.Proxy.SinkPin.OWPinRegister(__m_VCL_InputPin);
			base._VCL_RegisterPins();
   }
		public override void _VCL_UnRegisterPins()
		{
			// Deletes this pin's registration, then hands over to the base.
			OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPin);
			base._VCL_UnRegisterPins();
		}
		public override void VCL_DestroyIntStorage()
		{
			// Dropping the storage discards any buffered values that have not yet been written to
			// the native instance.
			__VCL_TMP_Storage__	= null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// These constructors mirror the base class's and chain to its protected constructor, which
		/// does nothing. As a result, defaults are built once, through this class's initializer.
		/// </summary>
		public ExternalThermometer() : base( (IContainer)null, (IComponent)null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public ExternalThermometer( IComponent root ) : base( (IContainer)null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}

		public ExternalThermometer( IContainer container ) : base( container, (IComponent)null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}

		public ExternalThermometer( bool FormInitSection ) : base( (IContainer)null, (IComponent)null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public ExternalThermometer( IComponent root, bool FormInitSection ) : base( (IContainer)null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}

		protected ExternalThermometer( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		protected new void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// Runs the base chain first, which rebuilds the seven sub-objects and applies the
			// default size, then replaces any existing pin with a newly registered one.
			base._VCL_InitializeDefaults( FormInitSection, true );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.SinkPin.OWPinRegister( __m_VCL_InputPin );
		}

		~ExternalThermometer()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// The pin is released from the pin system before its wrapper is disposed, and both
			// happen before the base tears down its sub-objects.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
	}
}
