/*
 * Wraps two native property objects as .NET classes the designer can edit: a decimal point offset
 * with Right and Bottom sizes, and a decimal point segment with an Offset and a Size. This gives a
 * nesting of segment, then offset, then the offset's own sizes. Each class creates its children in
 * _VCL_InitMembers, either with defaults or as copies of another instance. Each property setter
 * replaces a child with a fresh copy instead of changing it. VCL_DestroyIntStorage and the
 * disposal hook both handle the children before the base class. The LocalImports classes declare
 * the native get and set exports for the same properties.
 */
using System;
namespace Ixvotix.InstrumentLab
{
	/// <summary>
	/// Groups the two offset sizes of a decimal point; DecimalPointSegment below holds one of these
	/// as its Offset child, built with that segment as container and "Offset" as property name.
	/// </summary>
	[System.ComponentModel.Description("Decimal point offset properties class.")]
	[System.ComponentModel.ToolboxItem(false)]

    public class DecimalPointOffset : Ixvotix.BasicLab.BasicControlProperty
    {
        /// <summary>
        /// Child holding the right offset; created in _VCL_InitMembers and replaced, not changed in
        /// place, by the Right setter.
        /// </summary>
        Ixvotix.BasicLab.ElementSize __m_VCL_Right;
        /// <summary>
        /// Child holding the bottom offset, managed the same way as the right one.
        /// </summary>
        Ixvotix.BasicLab.ElementSize __m_VCL_Bottom;

		/// <summary>
		/// Pairs the VCL class name with this .NET type name in the global map the first time the
		/// type is used.
		/// </summary>
		static DecimalPointOffset()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILDecimalPointOffset", "Ixvotix.InstrumentLab.DecimalPointOffset" );
		}

		/// <summary>
		/// Has no body; a call still runs the static constructor first, which performs the
		/// registration above.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
        /// <summary>
        /// Right offset shown in the property grid through LocalPropertyEditor; assigning it copies
        /// the value into a new child owned by this object.
        /// </summary>
        [System.ComponentModel.Description("Specifies the right decimal point offset.")]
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
		// The old child is held in a local so it can be disposed only after the replacement
		// exists; after the assignment below the field already points to the new child.
		System.IDisposable VCL_Old_m_VCL_Right = __m_VCL_Right;
		// Detaches the old child from this container before a new child with the same property
		// name is created.
		this.Remove_VCL_Child(__m_VCL_Right);
		// Copies the assigned value into a new child whose container is this object, so the
		// caller's instance is not the one stored.
		__m_VCL_Right = new Ixvotix.BasicLab.ElementSize(this, "Right", value);
		// Disposes the old child through the ref helper, which receives the local by reference.
		Vcl.VclProperty.DisposeElement(ref VCL_Old_m_VCL_Right);
		// The setter consumes its argument: the caller's object is disposed after being copied, so
		// it must not be used afterwards, and a null argument cannot get past this line.
		value.Dispose();
	}
}

        [System.ComponentModel.Description("Specifies the bottom decimal point offset.")]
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
		// Same sequence as Right: save the old child, detach it, store a copy of the value, then
		// dispose the old child and the argument.
		System.IDisposable VCL_Old_m_VCL_Bottom = __m_VCL_Bottom;
		this.Remove_VCL_Child(__m_VCL_Bottom);
		__m_VCL_Bottom = new Ixvotix.BasicLab.ElementSize(this, "Bottom", value);
		Vcl.VclProperty.DisposeElement(ref VCL_Old_m_VCL_Bottom);
		value.Dispose();
	}
}

/// <summary>
/// Each child releases its internal storage before the base class releases this object's own, so
/// the nested sub-properties are torn down first.
/// </summary>
public override void VCL_DestroyIntStorage()
{
	__m_VCL_Right.VCL_DestroyIntStorage();
	__m_VCL_Bottom.VCL_DestroyIntStorage();

base.VCL_DestroyIntStorage();
}
/// <summary>
/// Every constructor calls this after its base constructor, so both child fields are populated
/// before the getters or VCL_DestroyIntStorage use them.
/// </summary>
void _VCL_InitMembers( Vcl.IVclContainer container, DecimalPointOffset other )
{
	// With a source instance each child is a copy of the source's child, e.g. the constructor
	// taking other builds new children from other.Right and other.Bottom.
	if( other != null )
	{
		this.__m_VCL_Right = new Ixvotix.BasicLab.ElementSize( this, "Right", other.Right );
		this.__m_VCL_Bottom = new Ixvotix.BasicLab.ElementSize( this, "Bottom", other.Bottom );
	}
	else
	{
		// Without a source, children get only their owner and property name and take whatever
		// defaults ElementSize supplies.
		this.__m_VCL_Right = new Ixvotix.BasicLab.ElementSize( this, "Right" );
		this.__m_VCL_Bottom = new Ixvotix.BasicLab.ElementSize( this, "Bottom" );
	}
}

		/// <summary>
		/// The overloads differ only in what they pass to the base; those taking other pass it to
		/// both the base and _VCL_InitMembers, the rest start from defaults.
		/// </summary>
		public DecimalPointOffset() { _VCL_InitMembers( null, null ); }
		public DecimalPointOffset( Vcl.IVclContainer container ) : base( container ) { _VCL_InitMembers( container, null ); }
		public DecimalPointOffset( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) { _VCL_InitMembers( container, null ); }
		public DecimalPointOffset( Vcl.IVclContainer container, string property_name, DecimalPointOffset other ) : base( container, property_name, other ) { _VCL_InitMembers( container, other ); }
		public DecimalPointOffset( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) { _VCL_InitMembers( container, null ); }
		public DecimalPointOffset( Vcl.IVclContainer container, System.IntPtr handle, DecimalPointOffset other ) : base( container, handle, other ) { _VCL_InitMembers( container, other ); }
		public DecimalPointOffset( System.IntPtr handle ) : base( handle ) { _VCL_InitMembers( null, null ); }
		/// <summary>
		/// The finalizer calls Dispose(false), which marks disposal as coming from the finalizer
		/// rather than an explicit Dispose call.
		/// </summary>
		~DecimalPointOffset() { this.Dispose( false ); }

        /// <summary>
        /// Disposal hook: releases both children through the ref helper, then lets the base class
        /// finish, so the children go before their owner.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            Vcl.VclProperty.DisposeElement(ref __m_VCL_Right);
            Vcl.VclProperty.DisposeElement(ref __m_VCL_Bottom);

            base.__INT_Disposed(disposing);
        }
}
}
namespace Ixvotix.InstrumentLab.LocalImports
{
#pragma warning disable 0169
    /// <summary>
    /// P/Invoke declarations for the offset's Right and Bottom accessors; each getter takes the
    /// native instance handle and returns a handle, and each setter takes the instance handle and a
    /// value handle.
    /// </summary>
    class DecimalPointOffset
    {
        /// <summary>
        /// SetLastError makes the marshaller capture the native last-error code after the call,
        /// which Marshal.GetLastWin32Error can then read.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILDecimalPointOffset_o_GetProperty_o_Right", SetLastError = true)]
        static extern public System.IntPtr ILSegmentIndicator_o_TILDecimalPointOffset_o_GetProperty_o_Right(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILDecimalPointOffset_o_SetProperty_o_Right", SetLastError = true)]
        static extern public void ILSegmentIndicator_o_TILDecimalPointOffset_o_SetProperty_o_Right(System.IntPtr _Instance, System.IntPtr _Value);
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILDecimalPointOffset_o_GetProperty_o_Bottom", SetLastError = true)]
        static extern public System.IntPtr ILSegmentIndicator_o_TILDecimalPointOffset_o_GetProperty_o_Bottom(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILDecimalPointOffset_o_SetProperty_o_Bottom", SetLastError = true)]
        static extern public void ILSegmentIndicator_o_TILDecimalPointOffset_o_SetProperty_o_Bottom(System.IntPtr _Instance, System.IntPtr _Value);
    }
    //---------------------------------------------------------------------------
}
#pragma warning restore 0169
namespace Ixvotix.InstrumentLab
{

	/// <summary>
	/// Optional segment property that owns a DecimalPointOffset and an ElementSize, so it holds two
	/// levels of children beneath it.
	/// </summary>
	[System.ComponentModel.Description("Decimal point segment properties class.")]
	[System.ComponentModel.ToolboxItem(false)]

    public class DecimalPointSegment : Ixvotix.BasicLab.OptionalInstrumentProperty
    {
        /// <summary>
        /// Nested offset child; the offset's own Right and Bottom are reached through it during
        /// teardown and disposal.
        /// </summary>
        DecimalPointOffset __m_VCL_Offset;
        /// <summary>
        /// Size child, created and replaced the same way as the offset child.
        /// </summary>
        Ixvotix.BasicLab.ElementSize __m_VCL_Size;

		/// <summary>
		/// Registers this type against its VCL class name, as the offset class does.
		/// </summary>
		static DecimalPointSegment()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILDecimalPointSegment", "Ixvotix.InstrumentLab.DecimalPointSegment" );
		}

		public static void ____ForceInit____()
		{
		}
		
        /// <summary>
        /// Assigning Offset builds a new DecimalPointOffset from the value, and its constructor
        /// copies the value's Right and Bottom; the old offset and the argument are then disposed.
        /// </summary>
        [System.ComponentModel.Description("Specifies the offset of the decimal point.")]
        [System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
public virtual DecimalPointOffset Offset
{
	get
	{
		return __m_VCL_Offset;
	}
	set
	{
		System.IDisposable VCL_Old_m_VCL_Offset = __m_VCL_Offset;
		this.Remove_VCL_Child(__m_VCL_Offset);
		__m_VCL_Offset = new DecimalPointOffset(this, "Offset", value);
		Vcl.VclProperty.DisposeElement(ref VCL_Old_m_VCL_Offset);
		// As in the other setters, the caller's object is disposed once it has been copied.
		value.Dispose();
	}
}

        /// <summary>
        /// Size uses the same save, detach, copy and dispose order as Offset.
        /// </summary>
        [System.ComponentModel.Description("Specifies the size of the decimal point.")]
        [System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(System.Drawing.Design.UITypeEditor))]
public virtual Ixvotix.BasicLab.ElementSize Size
{
	get
	{
		return __m_VCL_Size;
	}
	set
	{
		System.IDisposable VCL_Old_m_VCL_Size = __m_VCL_Size;
		this.Remove_VCL_Child(__m_VCL_Size);
		__m_VCL_Size = new Ixvotix.BasicLab.ElementSize(this, "Size", value);
		Vcl.VclProperty.DisposeElement(ref VCL_Old_m_VCL_Size);
		value.Dispose();
	}
}

/// <summary>
/// The offset goes first and tears down its own Right and Bottom, then the size, then the base
/// class.
/// </summary>
public override void VCL_DestroyIntStorage()
{
	__m_VCL_Offset.VCL_DestroyIntStorage();
	__m_VCL_Size.VCL_DestroyIntStorage();

base.VCL_DestroyIntStorage();
}
/// <summary>
/// Same pattern as the offset's initializer, one level up: with a source, Offset is copied through
/// the DecimalPointOffset copy constructor; without one, both children start from defaults.
/// </summary>
void _VCL_InitMembers( Vcl.IVclContainer container, DecimalPointSegment other )
{
	if( other != null )
	{
		this.__m_VCL_Offset = new DecimalPointOffset( this, "Offset", other.Offset );
		this.__m_VCL_Size = new Ixvotix.BasicLab.ElementSize( this, "Size", other.Size );
	}
	else
	{
		this.__m_VCL_Offset = new DecimalPointOffset( this, "Offset" );
		this.__m_VCL_Size = new Ixvotix.BasicLab.ElementSize( this, "Size" );
	}
}

		/// <summary>
		/// These constructors mirror the DecimalPointOffset ones, and each ends in
		/// _VCL_InitMembers.
		/// </summary>
		public DecimalPointSegment() { _VCL_InitMembers( null, null ); }
		public DecimalPointSegment( Vcl.IVclContainer container ) : base( container ) { _VCL_InitMembers( container, null ); }
		public DecimalPointSegment( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) { _VCL_InitMembers( container, null ); }
		public DecimalPointSegment( Vcl.IVclContainer container, string property_name, DecimalPointSegment other ) : base( container, property_name, other ) { _VCL_InitMembers( container, other ); }
		public DecimalPointSegment( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle ) { _VCL_InitMembers( container, null ); }
		public DecimalPointSegment( Vcl.IVclContainer container, System.IntPtr handle, DecimalPointSegment other ) : base( container, handle, other ) { _VCL_InitMembers( container, other ); }
		public DecimalPointSegment( System.IntPtr handle ) : base( handle ) { _VCL_InitMembers( null, null ); }
		/// <summary>
		/// The finalizer routes into Dispose(false), as in the offset class.
		/// </summary>
		~DecimalPointSegment() { this.Dispose( false ); }

        /// <summary>
        /// Disposes the offset child, then the size child, then hands over to the base class.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            Vcl.VclProperty.DisposeElement(ref __m_VCL_Offset);
            Vcl.VclProperty.DisposeElement(ref __m_VCL_Size);

            base.__INT_Disposed(disposing);
        }
}
}
namespace Ixvotix.InstrumentLab.LocalImports
{
#pragma warning disable 0169
    /// <summary>
    /// Native accessor imports for the segment's Offset and Size, in the same handle-in, handle-out
    /// form as the offset imports.
    /// </summary>
    class DecimalPointSegment
    {
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILDecimalPointSegment_o_GetProperty_o_Offset", SetLastError = true)]
        static extern public System.IntPtr ILSegmentIndicator_o_TILDecimalPointSegment_o_GetProperty_o_Offset(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILDecimalPointSegment_o_SetProperty_o_Offset", SetLastError = true)]
        static extern public void ILSegmentIndicator_o_TILDecimalPointSegment_o_SetProperty_o_Offset(System.IntPtr _Instance, System.IntPtr _Value);
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILDecimalPointSegment_o_GetProperty_o_Size", SetLastError = true)]
        static extern public System.IntPtr ILSegmentIndicator_o_TILDecimalPointSegment_o_GetProperty_o_Size(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabDigitalPkg260.bpl", EntryPoint = "ILSegmentIndicator_o_TILDecimalPointSegment_o_SetProperty_o_Size", SetLastError = true)]
        static extern public void ILSegmentIndicator_o_TILDecimalPointSegment_o_SetProperty_o_Size(System.IntPtr _Instance, System.IntPtr _Value);
    }
    //---------------------------------------------------------------------------
}
#pragma warning restore 0169
