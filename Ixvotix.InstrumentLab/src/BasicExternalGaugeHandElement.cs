/*
 * Exposes a native gauge hand element as a .NET component with a double Value and a Range child
 * object. While the element has no native handle, writes to Value are kept in a private buffer.
 * VCL_PopulateStorage copies the native value into that buffer, and VCL_PopulateFromStorage writes
 * it back once a handle exists. Range is owned by the element: assigning it replaces the child
 * object rather than changing it, and the child is disposed along with the element. Native reads
 * and writes go through the P/Invoke entry points in the LocalImports class at the end.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.InstrumentLab
{
	[ToolboxItem( false )]
	[Description("Abstract base class for external gauge hand component elements.")]
	public class BasicExternalGaugeHandElement : BasicGaugeHandElement
	{
		/// <summary>
		/// Maps the native class name to this .NET type in the global registry; a static
		/// constructor runs at most once.
		/// </summary>
		static BasicExternalGaugeHandElement()
		{
			TGlobalMap.RegisterVclName("TILBasicExternalGaugeHandElement", "Ixvotix.InstrumentLab.BasicExternalGaugeHandElement");
		}


        /// <summary>
        /// The body is empty, but calling it runs the static constructor above if it has not run
        /// yet, which forces the name registration.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// True from the moment a buffer is created until VCL_PopulateFromStorage or
        /// VCL_DestroyIntStorage clears it.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }
        /// <summary>
        /// Creates a buffer only when none exists, so values already buffered survive a second
        /// call; the base class then captures its own state.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if (__VCL_TMP_Storage__ == null) {
                var newStorage = new __T_VCL_TMP_STORAGE__();
                // With no handle there is nothing to read, so the slot stays unassigned and the
                // getter later falls back to its default.
                if (Get_Own_Handle() != IntPtr.Zero) {
                    newStorage.Value.Set(Value);
                }
                __VCL_TMP_Storage__ = newStorage;
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }
        /// <summary>
        /// Writes buffered values into the native instance, but only once both a handle and a
        /// buffer exist; otherwise it only calls the base.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            var thisHandle = Get_Own_Handle();
            if (thisHandle != IntPtr.Zero && __VCL_TMP_Storage__ != null) {
                var tempStorage = __VCL_TMP_Storage__;
                // The field is cleared before Value is assigned, so the setter sees no buffer and
                // calls the native setter instead of writing back into the buffer.
                __VCL_TMP_Storage__ = null;
                // Unassigned slots are skipped, which leaves the native value unchanged.
                if (tempStorage.Value.IsAssigned()) {
                    Value = tempStorage.Value.Get();
                }
            }
            base.VCL_PopulateFromStorage();
        }

    [Description("Specifies an optional Min/Max range for the hand.")]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
		public virtual GaugeHandMinMax Range
		{
			get
			{
				return __m_VCL_Range;
			}

			// Builds a new GaugeHandMinMax owned by this element from the argument, then disposes
			// both the previous child and the argument itself, so the caller must not use the
			// assigned object afterwards.
			set
			{
				System.IDisposable oldRange = __m_VCL_Range;
				// The old child is detached before its replacement is built and disposed only
				// after the field points at the new one.
				Remove_VCL_Child(__m_VCL_Range);
				__m_VCL_Range = new GaugeHandMinMax(this, "Range", value);
				VclProperty.DisposeElement<System.IDisposable>(ref oldRange);
				value.Dispose();
			}
		}

    [Description("Specifies the value of the component.")]
    [DefaultValue(0.0)]
		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
		public virtual double Value
		{
			get	
			{
                return __VCL_Getter_Value(0);
			}

			set
			{
                // With no handle and no buffer, a buffer is created so the value is kept until a
                // native instance exists.
                if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                // Once a buffer exists, writes go to it even if a handle is already live; they
                // reach the native side only when VCL_PopulateFromStorage runs.
                if( __VCL_TMP_Storage__ != null) 
                {
                    __VCL_TMP_Storage__.Value.Set( value );
                    return;
				}
                    
                Ixvotix.InstrumentLab.LocalImports.BasicExternalGaugeHandElement.ILAngularGauge_o_TILBasicExternalGaugeHandElement_o_SetProperty_o_Value( Get_Own_Handle(), value );
			}
		}

        /// <summary>
        /// Reads in priority order: an assigned buffered value, then the native property, then the
        /// caller's default. Value passes 0, which matches its DefaultValue, so with no handle and
        /// nothing set Value reads 0.0.
        /// </summary>
        protected double __VCL_Getter_Value( double _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Value.IsAssigned() )
                return __VCL_TMP_Storage__.Value.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return Ixvotix.InstrumentLab.LocalImports.BasicExternalGaugeHandElement.ILAngularGauge_o_TILBasicExternalGaugeHandElement_o_GetProperty_o_Value( Get_Own_Handle() );

            return _default_value_;
        }

    /// <summary>
    /// Drops buffered values without applying them, then does the same for Range and the base
    /// class.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        __m_VCL_Range.VCL_DestroyIntStorage();
        base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// This form passes true as the base's from_default argument; the other public forms pass
    /// false.
    /// </summary>
    public BasicExternalGaugeHandElement() : base(null, null, true)
    {
        _VCL_InitializeDefaults(false, false);
    }
    public BasicExternalGaugeHandElement(System.ComponentModel.IComponent root) : base(null, root, false)
    {
        // m_InUpdate is raised only while defaults are initialized and is restored afterwards.
        ++m_InUpdate;
        _VCL_InitializeDefaults((root  != null), false);
        --m_InUpdate;
    }
    public BasicExternalGaugeHandElement(System.ComponentModel.IContainer container) : base(container, null, false)
	{
	    ++m_InUpdate;
		
        _VCL_InitializeDefaults((container  != null), false);

	    --m_InUpdate;
	}
    public BasicExternalGaugeHandElement(bool FormInitSection) : base(null, null, false)
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }
    public BasicExternalGaugeHandElement(System.ComponentModel.IComponent root,  bool FormInitSection) : base(null, root, false)
    {
        // This form brackets initialization with m_InLayerUpdate rather than m_InUpdate.
        ++m_InLayerUpdate;
		
		_VCL_InitializeDefaults((root  != null), false);

        --m_InLayerUpdate;
	}
    
    /// <summary>
    /// Runs no initialization of its own, so this constructor does not set Range.
    /// </summary>
    protected BasicExternalGaugeHandElement(System.ComponentModel.IContainer container,  System.ComponentModel.IComponent root,  bool from_default) : base(container, root, from_default)
	{
	}


    /// <summary>
    /// Initializes the base with Opened set to true, then replaces Range with a fresh default
    /// child; any previous child is detached and disposed.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
  	{
      base._VCL_InitializeDefaults( FormInitSection, true );
      System.IDisposable oldRange = __m_VCL_Range;
      Remove_VCL_Child(__m_VCL_Range);
      __m_VCL_Range = new GaugeHandMinMax(this, "Range");
      VclProperty.DisposeElement<System.IDisposable>(ref oldRange);
  	}

    // VCL Streaming System
    class __T_VCL_TMP_STORAGE__
    {
        /// <summary>
        /// An unassigned slot means nothing has been stored, which the getter and
        /// VCL_PopulateFromStorage both check.
        /// </summary>
        public VclTmpStorage<double> Value = new VclTmpStorage<double>();
        public __T_VCL_TMP_STORAGE__()
        {
        }
    }
    
    /// <summary>
    /// On the finalizer path, disposal runs with disposing set to false.
    /// </summary>
    ~BasicExternalGaugeHandElement() // destructor
    {
      Dispose( false );
    }
    
    /// <summary>
    /// Disposes the Range child before the base class tears down.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {    
		VclProperty.DisposeElement<GaugeHandMinMax>( ref __m_VCL_Range );

        base.__INT_Disposed( disposing );
    }

    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;    
    private GaugeHandMinMax __m_VCL_Range;
}
}
namespace Ixvotix.InstrumentLab.LocalImports {
	/// <summary>
	/// Each native entry point takes the element's native handle as its first argument.
	/// </summary>
	internal class BasicExternalGaugeHandElement
	{
    
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILBasicExternalGaugeHandElement_o_GetProperty_o_Range", SetLastError=true)]
        public static extern  /* System::TObject* */ IntPtr ILAngularGauge_o_TILBasicExternalGaugeHandElement_o_GetProperty_o_Range( /* TIL::TILBasicExternalGaugeHandElement* */ IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILBasicExternalGaugeHandElement_o_SetProperty_o_Range", SetLastError=true)]
        public static extern void ILAngularGauge_o_TILBasicExternalGaugeHandElement_o_SetProperty_o_Range( /* TIL::TILBasicExternalGaugeHandElement* */ IntPtr _Instance,  /* System::TObject* */ IntPtr _Value);


        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILBasicExternalGaugeHandElement_o_GetProperty_o_Value", SetLastError=true)]
        public static extern double ILAngularGauge_o_TILBasicExternalGaugeHandElement_o_GetProperty_o_Value( /* TIL::TILBasicExternalGaugeHandElement* */ IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILBasicExternalGaugeHandElement_o_SetProperty_o_Value", SetLastError=true)]
        public static extern void ILAngularGauge_o_TILBasicExternalGaugeHandElement_o_SetProperty_o_Value( /* TIL::TILBasicExternalGaugeHandElement* */ IntPtr _Instance, double _Value);
    
}
}
