/*
 * Declares native entry points for a segment indicator and builds on the rotatable control with
 * three child settings objects (Segments, DecimalPoint, Indents) and a SegmentsType enum property.
 * SegmentsType lives either in the native control or in a private temporary storage object. Its
 * getter prefers an assigned stored value, then the native value, then Seven. VCL_PopulateStorage
 * and VCL_PopulateFromStorage move the value between these two places. GetEnumsData and
 * SetEnumsData put it in the first slot, ahead of the base class's enum values. Initialization
 * replaces the three children, and disposal releases them before the base.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// Static P/Invoke declarations; each takes the native instance pointer first, and SetLastError
	/// lets a caller read the native error code through Marshal.GetLastWin32Error after a call.
	/// </summary>
	internal class BasicSegmentIndicator
	{
		/// <summary>
		/// Segments, DecimalPoint and Indents cross to and from native code as raw pointers; of
		/// these imports, only the SegmentsType pair is called by the class below.
		/// </summary>
		[DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILSegmentIndicator_o_TILBasicSegmentIndicator_o_GetProperty_o_Segments", SetLastError=true)]
		public static extern System.IntPtr ILSegmentIndicator_o_TILBasicSegmentIndicator_o_GetProperty_o_Segments( 
			System.IntPtr _Instance );
		[DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILSegmentIndicator_o_TILBasicSegmentIndicator_o_SetProperty_o_Segments", SetLastError=true)]
		public static extern void ILSegmentIndicator_o_TILBasicSegmentIndicator_o_SetProperty_o_Segments( 
			System.IntPtr _Instance, 
			System.IntPtr _Value );
		[DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILSegmentIndicator_o_TILBasicSegmentIndicator_o_GetProperty_o_DecimalPoint", SetLastError=true)]
		public static extern System.IntPtr ILSegmentIndicator_o_TILBasicSegmentIndicator_o_GetProperty_o_DecimalPoint( 
			System.IntPtr _Instance );
		[DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILSegmentIndicator_o_TILBasicSegmentIndicator_o_SetProperty_o_DecimalPoint", SetLastError=true)]
		public static extern void ILSegmentIndicator_o_TILBasicSegmentIndicator_o_SetProperty_o_DecimalPoint( 
			System.IntPtr _Instance, 
			System.IntPtr _Value );
		[DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILSegmentIndicator_o_TILBasicSegmentIndicator_o_GetProperty_o_Indents", SetLastError=true)]
		public static extern System.IntPtr ILSegmentIndicator_o_TILBasicSegmentIndicator_o_GetProperty_o_Indents( 
			System.IntPtr _Instance );
		[DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILSegmentIndicator_o_TILBasicSegmentIndicator_o_SetProperty_o_Indents", SetLastError=true)]
		public static extern void ILSegmentIndicator_o_TILBasicSegmentIndicator_o_SetProperty_o_Indents( 
			System.IntPtr _Instance, 
			System.IntPtr _Value );
		/// <summary>
		/// SegmentsType is marshaled as the managed enum itself, so its underlying values must
		/// match those the native side uses.
		/// </summary>
		[DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILSegmentIndicator_o_TILBasicSegmentIndicator_o_GetProperty_o_SegmentsType", SetLastError=true)]
		public static extern Ixvotix.InstrumentLab.SegmentsType ILSegmentIndicator_o_TILBasicSegmentIndicator_o_GetProperty_o_SegmentsType( 
			System.IntPtr _Instance );
		[DllImport("VSInstrumentLabDigitalPkg260.bpl", EntryPoint="ILSegmentIndicator_o_TILBasicSegmentIndicator_o_SetProperty_o_SegmentsType", SetLastError=true)]
		public static extern void ILSegmentIndicator_o_TILBasicSegmentIndicator_o_SetProperty_o_SegmentsType( 
			System.IntPtr _Instance, 
			Ixvotix.InstrumentLab.SegmentsType _Value );
	} // BasicSegmentIndicator
} // Ixvotix.InstrumentLab.LocalImports

namespace Ixvotix.InstrumentLab
{ // VCL
///<summary>Abstract base class for segment indicator components.</summary>
[Description("Abstract base class for segment indicator components.")]
[ToolboxItem(false)]
public class BasicSegmentIndicator : BasicRotatableControl
{ // class VCL
	/// <summary>
	/// While this is non-null, the SegmentsType setter writes here instead of calling native code.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	private Ixvotix.InstrumentLab.Segment __m_VCL_Segments;
	private Ixvotix.InstrumentLab.DecimalPointSegment __m_VCL_DecimalPoint;
	private Ixvotix.InstrumentLab.SegmentIndents __m_VCL_Indents;

	static BasicSegmentIndicator()
	{
		TGlobalMap.RegisterVclName( "TILBasicSegmentIndicator", "Ixvotix.InstrumentLab.BasicSegmentIndicator" );
	} // BasicSegmentIndicator

	public static new void ____ForceInit____()
	{
		return 		;
;
	} // ____ForceInit____

	///<summary>Reserved.</summary>
	protected override int GetIntColorType()
	{
		return 2 /* ADVANCED COLOR*/		;
;
	} // GetIntColorType

	public override bool Get_Has_Storage()
	{
		return !( __VCL_TMP_Storage__ == null );
	} // Get_Has_Storage
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		// Storage is created only once; a repeated call keeps the first snapshot and only forwards
		// to the base.
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ VCL_TMP_Storage__ 	= new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				// SegmentsType is read before the new object is stored in the field, so the getter
				// fetches the native value rather than the empty slot; without a handle the slot
				// stays unassigned and later reads fall back to the default.
				VCL_TMP_Storage__ .SegmentsType.Set( SegmentsType );
			}
			__VCL_TMP_Storage__ = VCL_TMP_Storage__;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	} // VCL_PopulateStorage
	public override void VCL_PopulateFromStorage()
	{
		IntPtr VCL_Handle = Get_Own_Handle();
		// Without an own handle the storage is kept for a later call.
		if( VCL_Handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ VCL_TMP_Storage__ 	= __VCL_TMP_Storage__;
			// The field is cleared before SegmentsType is assigned, because the setter writes to
			// storage whenever the field is non-null; clearing it first sends the value to native
			// code.
			__VCL_TMP_Storage__ = null;
			// An unassigned slot leaves the native value as it is.
			if( VCL_TMP_Storage__ .SegmentsType.IsAssigned() )
			{
				SegmentsType = VCL_TMP_Storage__ .SegmentsType.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	} // VCL_PopulateFromStorage

	///<summary>Specifies the segments settings.</summary>
	[Browsable(true)]
	[Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Specifies the segments settings.")]
	virtual public Ixvotix.InstrumentLab.Segment Segments
	{
		get
		{
			return __m_VCL_Segments;
		}
		set
		{
			// Detach and hold the old child, build the new one from the assigned object, dispose
			// the old child, then dispose the assigned object, which callers must not reuse
			// afterward; DecimalPoint and Indents follow the same order.
			IDisposable oldSegments = __m_VCL_Segments;
			Remove_VCL_Child(__m_VCL_Segments);
			__m_VCL_Segments = new Ixvotix.InstrumentLab.Segment( this, "Segments",  value );
			VclProperty.DisposeElement( ref oldSegments );
			value.Dispose();
		}
	} // Segments

	///<summary>Specifies the decimal point settings.</summary>
	[Browsable(true)]
	[Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Specifies the decimal point settings.")]
	virtual public Ixvotix.InstrumentLab.DecimalPointSegment DecimalPoint
	{
		get
		{
			return __m_VCL_DecimalPoint;
		}
		set
		{
			IDisposable oldDecimalPoint = __m_VCL_DecimalPoint;
			Remove_VCL_Child(__m_VCL_DecimalPoint);
			__m_VCL_DecimalPoint = new Ixvotix.InstrumentLab.DecimalPointSegment( this, "DecimalPoint",  value );
			VclProperty.DisposeElement( ref oldDecimalPoint );
			value.Dispose();
		}
	} // DecimalPoint

	///<summary>Specifies the indents settings.</summary>
	[Browsable(true)]
	[Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Specifies the indents settings.")]
	virtual public Ixvotix.InstrumentLab.SegmentIndents Indents
	{
		get
		{
			return __m_VCL_Indents;
		}
		set
		{
			IDisposable oldIndents = __m_VCL_Indents;
			Remove_VCL_Child(__m_VCL_Indents);
			__m_VCL_Indents = new Ixvotix.InstrumentLab.SegmentIndents( this, "Indents",  value );
			VclProperty.DisposeElement( ref oldIndents );
			value.Dispose();
		}
	} // Indents

	///<summary>Specifies the segments type - 7, 9, 14 or 16.</summary>
	[DefaultValue(SegmentsType.Seven)]
	[Browsable(true)]
	[Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof(UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Description("Specifies the segments type - 7, 9, 14 or 16.")]
	virtual public Ixvotix.InstrumentLab.SegmentsType SegmentsType
	{
		get
		{
			// Seven is the result when neither storage nor a handle supplies a value, matching the
			// DefaultValue attribute.
			return __VCL_Getter_SegmentsType( SegmentsType.Seven );
		}
		set
		{
			// With no handle, the first assignment creates storage; once storage exists, every
			// assignment lands there, even after a handle appears, until VCL_PopulateFromStorage
			// or VCL_DestroyIntStorage sets the field to null.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__ .SegmentsType.Set( value );
				return;
			}
			Ixvotix.InstrumentLab.LocalImports.BasicSegmentIndicator.ILSegmentIndicator_o_TILBasicSegmentIndicator_o_SetProperty_o_SegmentsType( Get_Own_Handle(), value );
		}
	} // SegmentsType

	/// <summary>
	/// An assigned stored value wins, then the native value read through the handle, then
	/// _default_value_. Example: with no handle and nothing stored, the result is the passed
	/// default; after an assignment made without a handle, that stored value is returned.
	/// </summary>
	protected Ixvotix.InstrumentLab.SegmentsType __VCL_Getter_SegmentsType( Ixvotix.InstrumentLab.SegmentsType _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__ .SegmentsType.IsAssigned() )
		{
			return __VCL_TMP_Storage__ .SegmentsType.Get();
		}
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			return Ixvotix.InstrumentLab.LocalImports.BasicSegmentIndicator.ILSegmentIndicator_o_TILBasicSegmentIndicator_o_GetProperty_o_SegmentsType( Get_Own_Handle() );
		}
		return _default_value_;
	} // __VCL_Getter_SegmentsType

	///<summary>Specifies <see cref="T:Vcl.VclVariant">VclVariant</see> which holds additional internal properties/properties that can be used by other/derived classes.</summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(false)]
	[DefaultValue(null)]
	public override Vcl.VclBinaryData InternalData
	{
		get
		{
			return base.InternalData;
		}
		set
		{
			// Writes go through __VCL_SetBinaryDataProperty, while reads come from the base
			// property.
			__VCL_SetBinaryDataProperty( value );
		}
	} // InternalData

	///<summary>Returns the data for all Enum type properties of the component and their child components. Used for internal purposes.</summary>
	public override int[] GetEnumsData()
	{
		// Slot 0 holds SegmentsType and slots 1 onward hold the base array. Example: the base
		// returns {4, 0}, giving a length of 3 and {(int)SegmentsType, 4, 0}.
		int[] VCL_ParentData = base.GetEnumsData();
		int VCL_Index = 1;
		if( VCL_ParentData != null )
		{
			VCL_Index += VCL_ParentData.Length;
		}
		int[] Result = new int[VCL_Index];
		bool HasResult = false;
		Result[0] = (int)SegmentsType;
		if( SegmentsType != Ixvotix.InstrumentLab.SegmentsType.Seven )
		{
			HasResult = true;
		}
		// null comes back only when the base has no data and SegmentsType is Seven; when the base
		// has data, the array is returned even for Seven.
		if( VCL_ParentData == null )
		{
			if( !HasResult )
			{
				return null;
			}
		}
		else
		{
			for( int VCL_Index_0 = 0; VCL_Index_0 < VCL_ParentData.Length; VCL_Index_0++ )
			{
				Result[VCL_Index_0 + 1] = VCL_ParentData[VCL_Index_0];
			}
		}
		return Result;
	} // GetEnumsData

	///<summary>Sets the data for all Enum type properties of the component and their child components. Used for internal purposes.</summary>
	public override void SetEnumsData( int[] enums, int start_index )
	{
		// Reads slot start_index and passes start_index + 1 to the base, mirroring GetEnumsData's
		// layout; an index past the end returns without setting this or any base value.
		if( start_index >= enums.Length )
		{
			return;
		}
		SegmentsType = (Ixvotix.InstrumentLab.SegmentsType)enums[start_index];
		base.SetEnumsData( enums, start_index + 1 );
	} // SetEnumsData

	///<summary>Destroys all internal components in case if the corrosponding property/ies are not published and do not have a value.</summary>
	public override void VCL_DestroyIntStorage()
	{
		// Dropping the storage discards any SegmentsType value not yet passed to native code.
		__VCL_TMP_Storage__ = null;
		__m_VCL_Segments.VCL_DestroyIntStorage();
		__m_VCL_DecimalPoint.VCL_DestroyIntStorage();
		__m_VCL_Indents.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	} // VCL_DestroyIntStorage

	public BasicSegmentIndicator() : 	 base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );

	} // BasicSegmentIndicator
	public BasicSegmentIndicator( IComponent root ) : 	 base( null, root, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	} // BasicSegmentIndicator
	public BasicSegmentIndicator( IContainer container ) :	 base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	} // BasicSegmentIndicator
	public BasicSegmentIndicator( bool FormInitSection ) :	 base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	} // BasicSegmentIndicator
	public BasicSegmentIndicator( IComponent root, bool FormInitSection ) :	 base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	} // BasicSegmentIndicator
	/// <summary>
	/// Empty so a derived class's _VCL_InitializeDefaults drives the whole chain.
	/// </summary>
	protected BasicSegmentIndicator( IContainer container, IComponent root, bool from_default ) : 	 base( container, root, from_default )
	{
	} // BasicSegmentIndicator
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		// Base defaults run first, then each child is replaced in turn: detach the old one, create
		// a new one named after its property, and dispose the old one afterward.
		base._VCL_InitializeDefaults( FormInitSection, true );
		IDisposable oldSegments = __m_VCL_Segments;
		Remove_VCL_Child(__m_VCL_Segments);
		__m_VCL_Segments = new Ixvotix.InstrumentLab.Segment( this, "Segments" );
		VclProperty.DisposeElement( ref oldSegments );
		IDisposable oldDecimalPoint = __m_VCL_DecimalPoint;
		Remove_VCL_Child(__m_VCL_DecimalPoint);
		__m_VCL_DecimalPoint = new Ixvotix.InstrumentLab.DecimalPointSegment( this, "DecimalPoint" );
		VclProperty.DisposeElement( ref oldDecimalPoint );
		IDisposable oldIndents = __m_VCL_Indents;
		Remove_VCL_Child(__m_VCL_Indents);
		__m_VCL_Indents = new Ixvotix.InstrumentLab.SegmentIndents( this, "Indents" );
		VclProperty.DisposeElement( ref oldIndents );
	} // _VCL_InitializeDefaults
	~BasicSegmentIndicator()
	{
		Dispose( false );
	} // Finalize
	override protected void __INT_Disposed( bool disposing )
	{
		// The three children are released before the base class's own disposal runs.
		VclProperty.DisposeElement( ref __m_VCL_Segments );
		VclProperty.DisposeElement( ref __m_VCL_DecimalPoint );
		VclProperty.DisposeElement( ref __m_VCL_Indents );
		base.__INT_Disposed( disposing );
	} // __INT_Disposed
	/// <summary>
	/// One VclTmpStorage slot per stored property; IsAssigned separates a value that was set from
	/// an untouched slot.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__ // class VCL
	{
		public Vcl.VclTmpStorage<Ixvotix.InstrumentLab.SegmentsType> SegmentsType = new Vcl.VclTmpStorage<Ixvotix.InstrumentLab.SegmentsType>();
	} // __T_VCL_TMP_STORAGE__
} // class BasicSegmentIndicator
} // VCL
