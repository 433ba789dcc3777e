/*
 * Wraps a native segment indicator element class as a .NET component and adds Position and Size
 * settings objects on top of SegmentIndicator. The static constructor maps the native class name
 * to this type. Each public constructor runs _VCL_InitializeDefaults, which opens the native
 * object under this class's name and lets the base chain build its members with Opened set to
 * true. It then replaces the Position and Size wrappers. This object owns both wrappers: the
 * setters swap them, and VCL_DestroyIntStorage and __INT_Disposed release them before delegating
 * to the base.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
	// Description: Component element drawing external data 7, 9, 14 or 16
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Component element drawing external data 7, 9, 14 or 16")]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLabDigital.ExternalSegmentIndicatorElement.bmp")]
	public class ExternalSegmentIndicatorElement : Ixvotix.InstrumentLab.SegmentIndicator
	{
      /// <summary>
      /// Offsets wrapper bound to this object under the name "Position"; it is recreated by
      /// _VCL_InitializeDefaults and on every Position assignment.
      /// </summary>
      private Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
      private Ixvotix.BasicLab.Element2DSize __m_VCL_Size;

		static ExternalSegmentIndicatorElement()
		{
			 // Maps the native class name to this .NET type name; the runtime runs this once,
			 // before the type is first used.
			 Vcl.TGlobalMap.RegisterVclName("TILExternalSegmentIndicatorElement", "Ixvotix.InstrumentLab.ExternalSegmentIndicatorElement");
		}
/// <summary>
/// Has no body; calling it still makes the runtime run the static constructor first, so the name
/// mapping is in place.
/// </summary>
public static void ____ForceInit____()
{
}
protected override int GetIntColorType()
{
	return 2;
}
	// Description: Specifies the X,Y position of the element.
	[System.ComponentModel.Description("Specifies the X,Y position of the element.")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual Ixvotix.SignalLab.ElementOffsets Position
	{
		get
		{
			return __m_VCL_Position;
		}
		set
		{
   // The current wrapper is detached as a child, a new one is built from value and bound as
   // "Position", and only then is the old one disposed. The passed object is disposed at the end,
   // so the caller must not use it after assigning, and a null value fails at that call at the
   // latest.
   System.IDisposable _tmp = Position;
   Remove_VCL_Child((Vcl.IVclContainer)Position);
   __m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets(this, "Position", value);
   Vcl.VclProperty.DisposeElement<System.IDisposable>(ref _tmp);
   value.Dispose();
		}
	}

	// Description: Specifies the size of the element.
	[System.ComponentModel.Description("Specifies the size of the element.")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public new virtual Ixvotix.BasicLab.Element2DSize Size
	{
		get
		{
			return __m_VCL_Size;
		}
		set
		{
   // This property hides the base Size, so SegmentIndicator code that assigns a
   // System.Drawing.Size still reaches the base property. The swap follows the same order as
   // Position and also disposes the passed object.
   System.IDisposable _tmp = Size;
   Remove_VCL_Child((Vcl.IVclContainer)Size);
   __m_VCL_Size = new Ixvotix.BasicLab.Element2DSize(this, "Size", value);
   Vcl.VclProperty.DisposeElement<System.IDisposable>(ref _tmp);
   value.Dispose();
		}
	}

	/// <summary>
	/// Frees the internal storage of both wrappers before the base's. If _VCL_InitializeDefaults
	/// has not yet set the fields, the calls on them throw.
	/// </summary>
	public override void VCL_DestroyIntStorage()
		{
			((Vcl.VclProperty)__m_VCL_Position).VCL_DestroyIntStorage();
			((Vcl.VclProperty)__m_VCL_Size).VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
public override void MakeVCLInstance(bool FromAddRange)
{
	// Runs only outside an update, when m_InUpdate is 0. It rebuilds the native object and
	// wrappers and then, unless called from AddRange, frees internal storage.
	if (m_InUpdate == 0)
	{
		_VCL_InitializeDefaults( false, false);
		if (!FromAddRange) VCL_DestroyIntStorage();
	}
}
/// <summary>
/// Passes from_default true to the protected base constructor, which does no setup, so the call
/// below is the only one that opens a native object.
/// </summary>
public ExternalSegmentIndicatorElement() : base(null, null, true)
{
	_VCL_InitializeDefaults( false, false);
}

public ExternalSegmentIndicatorElement( System.ComponentModel.IComponent root) : base(null, root, false)
{
	 // Raising m_InUpdate to 1 makes OpenVcl's third argument equal m_FromDesignMode alone, where
	 // at 0 it would be true. FormInitSection is true when a root is given.
	 m_InUpdate++;
	 _VCL_InitializeDefaults(root != null, false);
	 m_InUpdate--;
}

public ExternalSegmentIndicatorElement(bool FormInitSection) : base(null, null, false)
{
	_VCL_InitializeDefaults( FormInitSection, false);
}

public ExternalSegmentIndicatorElement( System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
{
	 // Brackets initialization with m_InLayerUpdate, leaving m_InUpdate unchanged, so OpenVcl's
	 // third argument still depends on m_InUpdate as it stands.
	 m_InLayerUpdate++;
	 _VCL_InitializeDefaults(root != null, false);
	 m_InLayerUpdate--;
}

/// <summary>
/// Does no setup; derived constructors chain here so that only the most derived class opens a
/// native object.
/// </summary>
protected ExternalSegmentIndicatorElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
{
}
 private static System.IntPtr _LoadVCLLibrary_()
 {
	return Ixvotix.InstrumentLabDigital.Package.Get_Package();
 }
protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			// The returned handle is not kept; the call runs the package lookup before OpenVcl.
			_LoadVCLLibrary_();
			if (!Opened)
			{
				// Skipped when a derived class has already opened its own native class and passes
				// Opened as true.
				OpenVcl( "TILExternalSegmentIndicatorElement", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), true);
			}
			// Base members are built first, and afterwards this class's wrappers replace whatever
			// Position and Size held.
			base._VCL_InitializeDefaults(FormInitSection, true);
			if (Get_VCL_Handle() != System.IntPtr.Zero)
			{
				bool fInInit = this.fInInit;
				this.fInInit = fInInit;
			}
			// Each wrapper is detached before its replacement is created under the same name, and
			// the old one is disposed only after the field points at the new one.
			System.IDisposable _tmp = Position;
			Remove_VCL_Child((Vcl.IVclContainer)Position);
			__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position");
			Vcl.VclProperty.DisposeElement<System.IDisposable>(ref _tmp);
			System.IDisposable _tmp1 = Size;
			Remove_VCL_Child((Vcl.IVclContainer)Size);
			__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size");
			Vcl.VclProperty.DisposeElement<System.IDisposable>(ref _tmp1);
		}
	~ExternalSegmentIndicatorElement()
	{
	   Dispose(false);
	}

	protected override void __INT_Disposed(bool disposing)
	{
		// Releases both wrappers before the base's disposal runs.
		Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.ElementOffsets>(ref __m_VCL_Position);
		Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.Element2DSize>(ref __m_VCL_Size);
			base.__INT_Disposed( disposing);
	}

}


namespace LocalImports
{
	/// <summary>
	/// Native getter and setter entry points for Position and Size, each taking the native instance
	/// pointer. SetLastError lets callers read the native error code through
	/// Marshal.GetLastWin32Error.
	/// </summary>
	internal class ExternalSegmentIndicatorElement
 	{
     [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILExternalSegmentIndicatorElement_o_SetProperty_o_Position", SetLastError = true)]
     public static extern void ILSegmentIndicator_o_TILExternalSegmentIndicatorElement_o_SetProperty_o_Position(System.IntPtr _Instance, System.IntPtr _Value);
     [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILExternalSegmentIndicatorElement_o_GetProperty_o_Position", SetLastError = true)]
     public static extern System.IntPtr ILSegmentIndicator_o_TILExternalSegmentIndicatorElement_o_GetProperty_o_Position(System.IntPtr _Instance);
     [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILExternalSegmentIndicatorElement_o_SetProperty_o_Size", SetLastError = true)]
     public static extern void ILSegmentIndicator_o_TILExternalSegmentIndicatorElement_o_SetProperty_o_Size(System.IntPtr _Instance, System.IntPtr _Value);
     [System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILExternalSegmentIndicatorElement_o_GetProperty_o_Size", SetLastError = true)]
     public static extern System.IntPtr ILSegmentIndicator_o_TILExternalSegmentIndicatorElement_o_GetProperty_o_Size(System.IntPtr _Instance);
	}
}
}
}
