/*
 * Wraps the native segment indicator as a .NET control with a list of OpenWire input pins, a Value
 * settings object and an Elements collection. Construction runs _VCL_InitializeDefaults, which
 * opens the native object unless a derived class already has, and gives it a default size of 50 by
 * 80 when a native handle exists. It then creates the three members bound to this object. The pin
 * list is registered with OpenWire when it is created and in _VCL_RegisterPins, and is deleted or
 * disposed in _VCL_UnRegisterPins and __INT_Disposed. VCL_DestroyIntStorage and __INT_Disposed
 * release Value and Elements.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
	// Description: 7, 9, 14 or 16 segment indicator.
	[System.ComponentModel.Designer("Ixvotix.Design.InstrumentLabDigital.LocalControlDesigner, Ixvotix.InstrumentLabDigital.Design")]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.Description("7, 9, 14 or 16 segment indicator.")]
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLabDigital.SegmentIndicator.bmp")]
	public class SegmentIndicator : Ixvotix.InstrumentLab.BasicSegmentIndicator
	{
      /// <summary>
      /// Pin list owned by this object; each new instance is registered with OpenWire, and
      /// OWPinDispose runs on it before the list itself is disposed.
      /// </summary>
      private OpenWire.Proxy.PinList __m_VCL_InputPins;
      private SegmentValue __m_VCL_Value;
      private Ixvotix.BasicLab.ComponentElements __m_VCL_Elements;

		static SegmentIndicator()
		{
			 // Maps the native class name to this .NET type name before the type is first used.
			 Vcl.TGlobalMap.RegisterVclName("TILSegmentIndicator", "Ixvotix.InstrumentLab.SegmentIndicator");
		}
/// <summary>
/// Calling it forces the static constructor, and so the registration, to run.
/// </summary>
public static void ____ForceInit____()
{
}
protected override int GetIntColorType()
{
	return 2;
}
	// Description: Pins providing boolean data for the segments.
       [System.ComponentModel.Category("OpenWire")]
       [System.ComponentModel.Browsable(true)]
       [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
       [System.ComponentModel.Description("Pins providing boolean data for the segments.")]
       public virtual OpenWire.Proxy.PinList InputPins
       {
           get
           {
               return __m_VCL_InputPins;
           }
           set
           {
		// Unlike Value and Elements, the current list is disposed in place rather than detached,
		// and the new one is registered with OpenWire at once. The passed list is not disposed
		// here.
		OpenWire.Proxy.PinList _tmp = InputPins;
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>(ref __m_VCL_InputPins);
		__m_VCL_InputPins = new OpenWire.Proxy.PinList(this, "InputPins", value);
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPins);
		_tmp.Dispose();
           }
       }

	// Description: Specifies the value of the component.
	[System.ComponentModel.Description("Specifies the value of the component.")]
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual SegmentValue Value
	{
		get
		{
			return __m_VCL_Value;
		}
		set
		{
   // The old wrapper is detached, a new one is built from value as "Value", the old one is
   // disposed, and then the passed object is disposed, so the caller must not reuse it.
   System.IDisposable _tmp = Value;
   Remove_VCL_Child((Vcl.IVclContainer)Value);
   __m_VCL_Value = new SegmentValue(this, "Value", value);
   Vcl.VclProperty.DisposeElement<System.IDisposable>(ref _tmp);
   value.Dispose();
		}
	}

	// Description: Allows adding component elements.
	[System.ComponentModel.Description("Allows adding component elements.")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
	public virtual Ixvotix.BasicLab.ComponentElements Elements
	{
		get
		{
			return __m_VCL_Elements;
		}
		set
		{
   // Content serialization makes the designer write out the collection's items, not a new
   // collection; the swap follows the same order as the Value setter.
   System.IDisposable _tmp = Elements;
   Remove_VCL_Child((Vcl.IVclContainer)Elements);
   __m_VCL_Elements = new Ixvotix.BasicLab.ComponentElements(this, "Elements", value);
   Vcl.VclProperty.DisposeElement<System.IDisposable>(ref _tmp);
   value.Dispose();
		}
	}

	public override void _VCL_RegisterPins()
		{
			// This class's pins are registered before the base's, and _VCL_UnRegisterPins deletes
			// them in the same order.
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPins);
			base._VCL_RegisterPins();
		}

	public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_InputPins);
			base._VCL_UnRegisterPins();
		}

	public override void VCL_DestroyIntStorage()
		{
			((Vcl.VclProperty)__m_VCL_Value).VCL_DestroyIntStorage();
			((Vcl.VclBasicPersistentCollection)__m_VCL_Elements).VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
public override void MakeVCLInstance(bool FromAddRange)
{
	// Runs only when m_InUpdate is 0. It rebuilds the native object and members and, unless called
	// from AddRange, then frees internal storage.
	if (m_InUpdate == 0)
	{
		_VCL_InitializeDefaults( false, false);
		if (!FromAddRange) VCL_DestroyIntStorage();
	}
}
public SegmentIndicator() : base(null, null, true)
{
	_VCL_InitializeDefaults( false, false);
}

public SegmentIndicator( System.ComponentModel.IComponent root) : base(null, root, false)
{
	 // While m_InUpdate is 1, OpenVcl's third argument equals m_FromDesignMode. FormInitSection is
	 // true when a root is given.
	 m_InUpdate++;
	 _VCL_InitializeDefaults(root != null, false);
	 m_InUpdate--;
}

/// <summary>
/// The derived classes here do not offer this constructor. FormInitSection is true when a container
/// is given, and m_InUpdate is bracketed as in the root constructor.
/// </summary>
public SegmentIndicator( System.ComponentModel.IContainer container) : base(container, null, false)
{
	 m_InUpdate++;
	 _VCL_InitializeDefaults(container != null, false);
	 m_InUpdate--;
}

public SegmentIndicator(bool FormInitSection) : base(null, null, false)
{
	_VCL_InitializeDefaults( FormInitSection, false);
}

public SegmentIndicator( System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
{
	 // m_InLayerUpdate is raised instead, so m_InUpdate, and with it OpenVcl's third argument,
	 // stays as it was.
	 m_InLayerUpdate++;
	 _VCL_InitializeDefaults(root != null, false);
	 m_InLayerUpdate--;
}

protected SegmentIndicator( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
{
}
 private static System.IntPtr _LoadVCLLibrary_()
 {
	return Ixvotix.InstrumentLabDigital.Package.Get_Package();
 }
protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();
			if (!Opened)
			{
				// Reached only with Opened false. Derived classes open their own native class
				// first and pass true.
				OpenVcl( "TILSegmentIndicator", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), false);
			}
			base._VCL_InitializeDefaults(FormInitSection, true);
			// The 50 by 80 default is set only when the native object exists. fInInit is saved
			// before and restored after, so any change the Size setter makes to it does not
			// persist. Size here is always the base property, even when
			// ExternalSegmentIndicatorElement hides Size with another type.
			if (Get_VCL_Handle() != System.IntPtr.Zero)
			{
				bool fInInit = this.fInInit;
				Size = new System.Drawing.Size(50, 80);
				this.fInInit = fInInit;
			}
			// The pin list is disposed and recreated without detaching, then registered so
			// OpenWire sees the new list.
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>(ref __m_VCL_InputPins);
			__m_VCL_InputPins = new OpenWire.Proxy.PinList( this, "InputPins");
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_InputPins);
			// Each wrapper is detached before its replacement is created under the same name, and
			// the old one is disposed after the field is reassigned.
			System.IDisposable _tmp = Value;
			Remove_VCL_Child((Vcl.IVclContainer)Value);
			__m_VCL_Value = new SegmentValue( this, "Value");
			Vcl.VclProperty.DisposeElement<System.IDisposable>(ref _tmp);
			System.IDisposable _tmp1 = Elements;
			Remove_VCL_Child((Vcl.IVclContainer)Elements);
			__m_VCL_Elements = new Ixvotix.BasicLab.ComponentElements( this, "Elements");
			Vcl.VclProperty.DisposeElement<System.IDisposable>(ref _tmp1);
		}
	~SegmentIndicator()
	{
	   Dispose(false);
	}

	protected override void __INT_Disposed(bool disposing)
	{
		// Pins are disposed through OpenWire before the list object is released, followed by
		// Value, Elements and then the base.
		OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_InputPins);
		Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>(ref __m_VCL_InputPins);
		Vcl.VclProperty.DisposeElement<SegmentValue>(ref __m_VCL_Value);
		Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.ComponentElements>(ref __m_VCL_Elements);
			base.__INT_Disposed( disposing);
	}

}


namespace LocalImports
{
	/// <summary>
	/// Native getter and setter entry points for Value, Elements and InputPins, each taking the
	/// native instance pointer; SetLastError keeps the native error code readable through
	/// Marshal.GetLastWin32Error.
	/// </summary>
	internal class SegmentIndicator
 	{
     [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentIndicator_o_SetProperty_o_Value", SetLastError = true)]
     public static extern void ILSegmentIndicator_o_TILSegmentIndicator_o_SetProperty_o_Value(System.IntPtr _Instance, System.IntPtr _Value);
     [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentIndicator_o_GetProperty_o_Value", SetLastError = true)]
     public static extern System.IntPtr ILSegmentIndicator_o_TILSegmentIndicator_o_GetProperty_o_Value(System.IntPtr _Instance);
     [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentIndicator_o_SetProperty_o_Elements", SetLastError = true)]
     public static extern void ILSegmentIndicator_o_TILSegmentIndicator_o_SetProperty_o_Elements(System.IntPtr _Instance, System.IntPtr _Value);
     [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentIndicator_o_GetProperty_o_Elements", SetLastError = true)]
     public static extern System.IntPtr ILSegmentIndicator_o_TILSegmentIndicator_o_GetProperty_o_Elements(System.IntPtr _Instance);
     [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentIndicator_o_SetProperty_o_InputPins", SetLastError = true)]
     public static extern void ILSegmentIndicator_o_TILSegmentIndicator_o_SetProperty_o_InputPins(System.IntPtr _Instance, System.IntPtr _Value);
     [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentIndicator_o_GetProperty_o_InputPins", SetLastError = true)]
     public static extern System.IntPtr ILSegmentIndicator_o_TILSegmentIndicator_o_GetProperty_o_InputPins(System.IntPtr _Instance);
	}
}
}
}
