/*
 * Wraps the native collection of segments of a segment indicator. It gives access to the
 * decimal-point segment, to individual segments by index and to the segment count, and it can load
 * the segments from a number. The DecimalPoint wrapper is a child CustomSegment owned by this
 * object. It is created in _VCL_InitMembers, rebuilt against the native decimal-point pointer when
 * VCL_PopulateFromStorage runs with a handle, and disposed together with this object. Segments,
 * Count and FromCardinal call native code directly with this object's handle and keep no local
 * state.
 */
namespace Ixvotix.InstrumentLab
{
/// <summary>
/// Custom segments settings class.
/// </summary>
[System.ComponentModel.ToolboxItem( false )]
[System.ComponentModel.Description("Custom segments settings class.")]
public class CustomSegments : Vcl.VclProperty
{
	static CustomSegments()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILCustomSegments", "Ixvotix.InstrumentLab.CustomSegments" );
	}

	/// <summary>Do not call! Assisting the resource generation for AOT (Ahead of Time) compilation only!</summary>
	public static new void ____ForceInit____()
	{
	}

	/// <summary>
	/// Owned wrapper for the decimal-point segment. It is either bound to a native pointer or holds
	/// a zero handle until VCL_PopulateFromStorage rebinds it.
	/// </summary>
	CustomSegment __m_VCL_DecimalPoint;

	public override void VCL_PopulateFromStorage()
	{
        var iApp = Get_Own_Handle();
        if( iApp != System.IntPtr.Zero )
        {
			// The old wrapper is detached first and passed as other, so its settings are copied
			// into the new native-bound wrapper. It is disposed only afterwards, because the new
			// wrapper's constructor still reads from it.
			var iOld = __m_VCL_DecimalPoint;
			Remove_VCL_Child( __m_VCL_DecimalPoint );
			__m_VCL_DecimalPoint = new CustomSegment( this, LocalImports.CustomSegments.ILSegmentIndicator_o_TILCustomSegments_o_GetProperty_o_DecimalPoint( iApp ), __m_VCL_DecimalPoint );
            DisposeElement( ref iOld );
        }

		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Allows access to the Decimal Point segment.
	/// </summary>
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description("Allows access to the Decimal Point segment.")]
	public virtual Ixvotix.InstrumentLab.CustomSegment DecimalPoint { get { return __m_VCL_DecimalPoint; } }

	/// <summary>
	/// Allows access to individual segments.
	/// </summary>
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description("Allows access to individual segments.")]
	public virtual Ixvotix.InstrumentLab.CustomSegment get_Segments( uint AIndex )
	{
		// Each call builds a new wrapper around the native pointer for AIndex, with no container,
		// so separate calls return separate objects. AIndex is passed to native code as given.
		return new CustomSegment( LocalImports.CustomSegments.ILSegmentIndicator_o_TILCustomSegments_o_GetProperty_o_Segments( Get_Own_Handle(), AIndex ) );
	}

	/// <summary>
	/// Returns the number of segments.
	/// </summary>
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description("Returns the number of segments.")]
	public virtual uint Count { get { return LocalImports.CustomSegments.ILSegmentIndicator_o_TILCustomSegments_o_GetProperty_o_Count( Get_Own_Handle() ); } }

	/// <summary>
	/// Passes AValue to native code with this object's handle; nothing is kept locally.
	/// </summary>
	public void FromCardinal( uint AValue )
	{
		LocalImports.CustomSegments.ILSegmentIndicator_o_TILCustomSegments_o_Method_o_FromCardinal_o_Cardinal( Get_Own_Handle(), AValue );
	}

	public override void VCL_DestroyIntStorage()
	{
		// Clears the decimal-point wrapper's pending storage along with this object's own.
		__m_VCL_DecimalPoint.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

    /// <summary>
    /// Every path assigns a new DecimalPoint wrapper. It is bound to the native decimal-point
    /// pointer when this object has a handle, and otherwise gets a zero handle. When other is
    /// given, other.DecimalPoint is passed in so its settings are copied.
    /// </summary>
    void _VCL_InitMembers( Vcl.IVclContainer container, CustomSegments other )
    {
        if(other != null)
		{
			if( Get_Own_Handle() != System.IntPtr.Zero )
				__m_VCL_DecimalPoint = new CustomSegment( this, LocalImports.CustomSegments.ILSegmentIndicator_o_TILCustomSegments_o_GetProperty_o_DecimalPoint( Get_Own_Handle() ), other.DecimalPoint );
			else
				__m_VCL_DecimalPoint = new CustomSegment( this, System.IntPtr.Zero, other.DecimalPoint );
		}
		else
		{
			if( Get_Own_Handle() != System.IntPtr.Zero )
				__m_VCL_DecimalPoint = new CustomSegment( this, LocalImports.CustomSegments.ILSegmentIndicator_o_TILCustomSegments_o_GetProperty_o_DecimalPoint( Get_Own_Handle() ) );
			else
				__m_VCL_DecimalPoint = new CustomSegment( this, System.IntPtr.Zero );
		}
		
    }
    
	public CustomSegments()
	{
        _VCL_InitMembers( null, null );
	}

	public CustomSegments( Vcl.IVclContainer container ) : base( container )
	{
        _VCL_InitMembers( container, null );
	}

	public CustomSegments( Vcl.IVclContainer container, System.String property_name ) : base( container, property_name )
	{
        _VCL_InitMembers( container, null );
	}

	public CustomSegments( Vcl.IVclContainer container, System.String property_name, Ixvotix.InstrumentLab.CustomSegments other ) : base( container, property_name, other )
	{
        _VCL_InitMembers( container, other );
	}

	public CustomSegments( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
        _VCL_InitMembers( container, null );
	}

	public CustomSegments( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.CustomSegments other ) : base( container, handle, other )
	{
        _VCL_InitMembers( container, other );
	}

	public CustomSegments( System.IntPtr handle ) : base( handle )
	{
        _VCL_InitMembers( null, null );
	}

	~CustomSegments()
	{
		Dispose( false );
	}

	/// <summary>
	/// Disposes the owned decimal-point wrapper before the base class releases this object.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		DisposeElement( ref __m_VCL_DecimalPoint );
		base.__INT_Disposed( disposing );
	}
}
}

namespace Ixvotix.InstrumentLab.LocalImports
{
/// <summary>
/// Native entry points for the segments collection. The DecimalPoint and Segments getters return
/// raw native pointers, which the managed class wraps in CustomSegment objects.
/// </summary>
internal class CustomSegments
{
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", SetLastError=true, EntryPoint="ILSegmentIndicator_o_TILCustomSegments_o_GetProperty_o_DecimalPoint")]
	public static extern System.IntPtr ILSegmentIndicator_o_TILCustomSegments_o_GetProperty_o_DecimalPoint( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", SetLastError=true, EntryPoint="ILSegmentIndicator_o_TILCustomSegments_o_GetProperty_o_Segments")]
	public static extern System.IntPtr ILSegmentIndicator_o_TILCustomSegments_o_GetProperty_o_Segments( System.IntPtr _Instance, System.UInt32 AIndex );

	[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", SetLastError=true, EntryPoint="ILSegmentIndicator_o_TILCustomSegments_o_GetProperty_o_Count")]
	public static extern System.UInt32 ILSegmentIndicator_o_TILCustomSegments_o_GetProperty_o_Count( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", SetLastError=true, EntryPoint="ILSegmentIndicator_o_TILCustomSegments_o_Method_o_FromCardinal_o_Cardinal")]
	public static extern void ILSegmentIndicator_o_TILCustomSegments_o_Method_o_FromCardinal_o_Cardinal( System.IntPtr _Instance, System.UInt32 AValue );
}
}
