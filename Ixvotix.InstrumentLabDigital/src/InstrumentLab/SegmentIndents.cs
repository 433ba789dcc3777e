/*
 * Wraps the native segment indents object and exposes four edge sizes, Left, Right, Top and
 * Bottom, as child objects that the property grid edits through LocalPropertyEditor. The four
 * children are created together in _VCL_InitMembers, either with defaults or as copies of another
 * instance's children. Each setter swaps in a new copy of the assigned value, then disposes both
 * the old child and the argument. Teardown and disposal visit the children in the order Left,
 * Right, Top, Bottom before the base class. The LocalImports class lists the native getter and
 * setter exports for each edge.
 */
namespace Ixvotix.InstrumentLab
{
//---------------------------------------------------------------------------

[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Segment indents properties class.")]
    public class SegmentIndents : Ixvotix.BasicLab.BasicControlProperty
    {
        /// <summary>
        /// Left indentation child; like the other three, it is created in _VCL_InitMembers and
        /// replaced, not modified in place, by its setter.
        /// </summary>
        Ixvotix.BasicLab.ElementSize __m_VCL_Left;
        Ixvotix.BasicLab.ElementSize __m_VCL_Right;
        Ixvotix.BasicLab.ElementSize __m_VCL_Top;
        Ixvotix.BasicLab.ElementSize __m_VCL_Bottom;

		/// <summary>
		/// Maps the VCL class name to this .NET type in the global map when the type is first used.
		/// </summary>
		static SegmentIndents()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILSegmentIndents", "Ixvotix.InstrumentLab.SegmentIndents" );
		}

		/// <summary>
		/// Has no body; calling it runs the static constructor and, with it, the registration.
		/// </summary>
		public static void ____ForceInit____()
		{}
		
        /// <summary>
        /// Assigning Left copies the value into a new child owned by this object; the setter
        /// disposes the assigned object at its end, so callers must not reuse it.
        /// </summary>
        [System.ComponentModel.Description("Specifies the left side segment indentation.")]
        [System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
public virtual Ixvotix.BasicLab.ElementSize Left
{
	get
	{
		return __m_VCL_Left;
	}
	set
	{
		// The old child is held in a local so it can still be disposed after the field points to
		// the replacement.
		System.IDisposable VCL_Old_m_VCL_Left = __m_VCL_Left;
		// Detaches the old child from this container before a new child under the name Left is
		// attached.
		this.Remove_VCL_Child(__m_VCL_Left);
		__m_VCL_Left = new Ixvotix.BasicLab.ElementSize(this, "Left", value);
		Vcl.VclProperty.DisposeElement(ref VCL_Old_m_VCL_Left);
		// Disposes the caller's object once copied; a null argument cannot get past this point.
		value.Dispose();
	}
}

        /// <summary>
        /// Right follows the same save, detach, copy and dispose order as Left.
        /// </summary>
        [System.ComponentModel.Description("Specifies the right side segment indentation.")]
        [System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
public virtual Ixvotix.BasicLab.ElementSize Right
{
	get
	{
		return __m_VCL_Right;
	}
	set
	{
		System.IDisposable VCL_Old_m_VCL_Right = __m_VCL_Right;
		this.Remove_VCL_Child(__m_VCL_Right);
		__m_VCL_Right = new Ixvotix.BasicLab.ElementSize(this, "Right", value);
		Vcl.VclProperty.DisposeElement(ref VCL_Old_m_VCL_Right);
		value.Dispose();
	}
}

        /// <summary>
        /// Top uses the same sequence; the old child is disposed only after the new one is stored,
        /// so the field is not left pointing at a disposed object if building the copy fails.
        /// </summary>
        [System.ComponentModel.Description("Specifies the top side segment indentation.")]
        [System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
public virtual Ixvotix.BasicLab.ElementSize Top
{
	get
	{
		return __m_VCL_Top;
	}
	set
	{
		System.IDisposable VCL_Old_m_VCL_Top = __m_VCL_Top;
		this.Remove_VCL_Child(__m_VCL_Top);
		__m_VCL_Top = new Ixvotix.BasicLab.ElementSize(this, "Top", value);
		Vcl.VclProperty.DisposeElement(ref VCL_Old_m_VCL_Top);
		value.Dispose();
	}
}

        /// <summary>
        /// Bottom follows the same pattern as the other three edges.
        /// </summary>
        [System.ComponentModel.Description("Specifies the bottom side segment indentation.")]
        [System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
public virtual Ixvotix.BasicLab.ElementSize Bottom
{
	get
	{
		return __m_VCL_Bottom;
	}
	set
	{
		System.IDisposable VCL_Old_m_VCL_Bottom = __m_VCL_Bottom;
		this.Remove_VCL_Child(__m_VCL_Bottom);
		__m_VCL_Bottom = new Ixvotix.BasicLab.ElementSize(this, "Bottom", value);
		Vcl.VclProperty.DisposeElement(ref VCL_Old_m_VCL_Bottom);
		value.Dispose();
	}
}

/// <summary>
/// Each edge child releases its internal storage before the base class releases this object's own.
/// </summary>
public override void VCL_DestroyIntStorage()
{
	__m_VCL_Left.VCL_DestroyIntStorage();
	__m_VCL_Right.VCL_DestroyIntStorage();
	__m_VCL_Top.VCL_DestroyIntStorage();
	__m_VCL_Bottom.VCL_DestroyIntStorage();

base.VCL_DestroyIntStorage();
}
/// <summary>
/// Runs last in every constructor and fills all four fields, so the getters and
/// VCL_DestroyIntStorage find objects in place.
/// </summary>
void _VCL_InitMembers( Vcl.IVclContainer container, SegmentIndents other )
{
	// Copy case: each edge is built from the matching edge of other, e.g. other.Top becomes the
	// new Top child under the name "Top".
	if( other != null )
	{
		this.__m_VCL_Left = new Ixvotix.BasicLab.ElementSize( this, "Left", other.Left );
		this.__m_VCL_Right = new Ixvotix.BasicLab.ElementSize( this, "Right", other.Right );
		this.__m_VCL_Top = new Ixvotix.BasicLab.ElementSize( this, "Top", other.Top );
		this.__m_VCL_Bottom = new Ixvotix.BasicLab.ElementSize( this, "Bottom", other.Bottom );
	}
	else
	{
		// Default case: each edge child gets only its owner and property name.
		this.__m_VCL_Left = new Ixvotix.BasicLab.ElementSize( this, "Left" );
		this.__m_VCL_Right = new Ixvotix.BasicLab.ElementSize( this, "Right" );
		this.__m_VCL_Top = new Ixvotix.BasicLab.ElementSize( this, "Top" );
		this.__m_VCL_Bottom = new Ixvotix.BasicLab.ElementSize( this, "Bottom" );
	}
}

		/// <summary>
		/// The overloads forward to the matching base constructor; only the two taking other
		/// produce copied edges.
		/// </summary>
		public SegmentIndents() { _VCL_InitMembers( null, null ); }
		public SegmentIndents( Vcl.IVclContainer container ) : base( container ) { _VCL_InitMembers( container, null ); }
		public SegmentIndents( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) { _VCL_InitMembers( container, null ); }
		public SegmentIndents( Vcl.IVclContainer container, string property_name, SegmentIndents other ) : base( container, property_name, other ) { _VCL_InitMembers( container, other ); }
		public SegmentIndents( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) { _VCL_InitMembers( container, null ); }
		public SegmentIndents( Vcl.IVclContainer container, System.IntPtr handle, SegmentIndents other ) : base( container, handle, other ) { _VCL_InitMembers( container, other ); }
		public SegmentIndents( System.IntPtr handle ) : base( handle ) { _VCL_InitMembers( null, null ); }
		/// <summary>
		/// The finalizer calls Dispose(false), which marks disposal that did not come from an
		/// explicit Dispose call.
		/// </summary>
		~SegmentIndents() { this.Dispose( false ); }

        /// <summary>
        /// Disposes the four children through the ref helper, then hands over to the base class.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            Vcl.VclProperty.DisposeElement(ref __m_VCL_Left);
            Vcl.VclProperty.DisposeElement(ref __m_VCL_Right);
            Vcl.VclProperty.DisposeElement(ref __m_VCL_Top);
            Vcl.VclProperty.DisposeElement(ref __m_VCL_Bottom);

            base.__INT_Disposed(disposing);
        }
}
}
namespace Ixvotix.InstrumentLab.LocalImports
{
#pragma warning disable 0169
    /// <summary>
    /// P/Invoke entry points for getting and setting each edge through the native instance handle;
    /// all use SetLastError, so the marshaller records the native error code.
    /// </summary>
    class SegmentIndents
    {
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentIndents_o_GetProperty_o_Left", SetLastError = true)]
        static extern public System.IntPtr ILSegmentIndicator_o_TILSegmentIndents_o_GetProperty_o_Left(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentIndents_o_SetProperty_o_Left", SetLastError = true)]
        static extern public void ILSegmentIndicator_o_TILSegmentIndents_o_SetProperty_o_Left(System.IntPtr _Instance, System.IntPtr _Value);
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentIndents_o_GetProperty_o_Right", SetLastError = true)]
        static extern public System.IntPtr ILSegmentIndicator_o_TILSegmentIndents_o_GetProperty_o_Right(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentIndents_o_SetProperty_o_Right", SetLastError = true)]
        static extern public void ILSegmentIndicator_o_TILSegmentIndents_o_SetProperty_o_Right(System.IntPtr _Instance, System.IntPtr _Value);
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentIndents_o_GetProperty_o_Top", SetLastError = true)]
        static extern public System.IntPtr ILSegmentIndicator_o_TILSegmentIndents_o_GetProperty_o_Top(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentIndents_o_SetProperty_o_Top", SetLastError = true)]
        static extern public void ILSegmentIndicator_o_TILSegmentIndents_o_SetProperty_o_Top(System.IntPtr _Instance, System.IntPtr _Value);
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentIndents_o_GetProperty_o_Bottom", SetLastError = true)]
        static extern public System.IntPtr ILSegmentIndicator_o_TILSegmentIndents_o_GetProperty_o_Bottom(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILSegmentIndents_o_SetProperty_o_Bottom", SetLastError = true)]
        static extern public void ILSegmentIndicator_o_TILSegmentIndents_o_SetProperty_o_Bottom(System.IntPtr _Instance, System.IntPtr _Value);
    }
    //---------------------------------------------------------------------------
}
#pragma warning restore 0169
