/*
 * Adds a CoordinateMode setting on top of Offset for a native coordinate-offset object. Until a
 * handle exists, the mode is kept in private temporary storage, and VCL_PopulateFromStorage
 * replays it into the native setter before the base class restores its own values. GetEnumsData
 * and SetEnumsData carry the mode as an integer in front of the base class's enum values, so both
 * must keep this class's slot first. Reads check storage, then the native getter, then fall back
 * to LeftTop.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Vcl;
using System.Drawing.Design;

namespace Ixvotix.SignalLab
{
[ToolboxItem( false )]
[Description("X, Y offsets from a variable coordinate property class.")]
public class CoordinateOffset : Offset
{
	static CoordinateOffset()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLCoordinateOffset", "Ixvotix.SignalLab.CoordinateOffset" );
	}

	public static new void ____ForceInit____()
	{
	}

	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<Ixvotix.SignalLab.CoordinateMode> CoordinateMode;
	}

	/// <summary>
	/// While non-null, CoordinateMode reads and writes use this object even when a handle exists.
	/// </summary>
	private CoordinateOffset.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			CoordinateOffset.__T_VCL_TMP_STORAGE__ AStorage = new CoordinateOffset.__T_VCL_TMP_STORAGE__();
			// The mode is captured only when a handle exists; without one it stays unassigned and
			// a later restore skips it.
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				AStorage.CoordinateMode.Set( CoordinateMode );
			}
			__VCL_TMP_Storage__ = AStorage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr AVCLHandle = Get_Own_Handle();
		if( AVCLHandle != IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				CoordinateOffset.__T_VCL_TMP_STORAGE__ AData = __VCL_TMP_Storage__;
				// Cleared first, so the setter below reaches the native object instead of writing
				// back into storage.
				__VCL_TMP_Storage__ = null;
				if( AData.CoordinateMode.IsAssigned() )
					CoordinateMode = AData.CoordinateMode.Get();
			}
		}
		base.VCL_PopulateFromStorage();
	}

	[DefaultValue( CoordinateMode.LeftTop )]
	[Browsable( true )]
	[DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[Description("Specifies the coordinate mode.")]
	[Editor( "Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual Ixvotix.SignalLab.CoordinateMode CoordinateMode
	{
		get
		{
			return  __VCL_Getter_CoordinateMode( Ixvotix.SignalLab.CoordinateMode.LeftTop );
		}
		set
		{
			// A write with no handle always creates storage; the native setter is called only when
			// a handle exists and no storage is pending.
			if( Get_Own_Handle() == IntPtr.Zero )
				if( __VCL_TMP_Storage__ == null )
					__VCL_TMP_Storage__ = new CoordinateOffset.__T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.CoordinateMode.Set( value );
			else
				LocalImports.CoordinateOffset.SLFilterTypes_o_TSLCoordinateOffset_o_SetProperty_o_CoordinateMode( Get_Own_Handle(), value );
		}
	}

	protected Ixvotix.SignalLab.CoordinateMode __VCL_Getter_CoordinateMode( Ixvotix.SignalLab.CoordinateMode _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.CoordinateMode.Get();
		else if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.CoordinateOffset.SLFilterTypes_o_TSLCoordinateOffset_o_GetProperty_o_CoordinateMode( Get_Own_Handle() );
		else
			return _default_value_;
	}

	/// <summary>
	/// Reads come from the base class and writes go through __VCL_SetBinaryDataProperty; the
	/// property is hidden from the property grid but still serialized by the designer.
	/// </summary>
	[DefaultValue( null )]
	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	public override Vcl.VclBinaryData InternalData
	{
		get
		{
			return base.InternalData;
		}
		set
		{
			__VCL_SetBinaryDataProperty( value );
		}
	}

	public override int[] GetEnumsData()
	{
		// The result holds this class's mode at index 0, followed by every base value; a base
		// result of {4, 7} gives {(int)CoordinateMode, 4, 7}. With no base values, the result is
		// null when the mode is LeftTop and a one-element array otherwise. Once the base returns
		// values, an array is returned even for LeftTop.
		int[] ASuperValue = base.GetEnumsData();
		int ALength = 1;
		if( ASuperValue != null )
			ALength += ASuperValue.Length;

		int[] Avalues = new int[ ALength ];
		bool is_default = true;
		Avalues[0] = (int)( CoordinateMode );
		if( CoordinateMode != CoordinateMode.LeftTop )
			is_default = false;

		if( ASuperValue == null )
		{
			if( is_default )
				return null;
		}
		else
			for( int i = 0; i < ASuperValue.Length; ++i )
				Avalues[ i + 1 ] = ASuperValue[ i ];

		return Avalues;
	}

	public override void SetEnumsData( int[] enums, int start_index )
	{
		// Reads this class's slot at start_index and hands the next index to the base, matching
		// the order GetEnumsData writes. An index past the end returns without touching the mode
		// or the base values, for example start_index 1 with a one-element array.
		if( start_index >= enums.Length )
			return;

		CoordinateMode = ( Ixvotix.SignalLab.CoordinateMode )enums[ start_index ];
		base.SetEnumsData( enums, start_index + 1 );
	}

	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorge();
	}

	private void _VCL_InitMembers( Vcl.IVclContainer container, CoordinateOffset other )
	{
		// A buffering container makes this object buffer too. From other, a buffered mode is
		// copied only if assigned; otherwise other's live mode is read when other reports storage
		// or has a handle.
		if( container != null )
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new CoordinateOffset.__T_VCL_TMP_STORAGE__();

		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.CoordinateMode.IsAssigned() )
					this.CoordinateMode = other.__VCL_TMP_Storage__.CoordinateMode.Get();
			}
			else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				this.CoordinateMode = other.CoordinateMode;
		}
	}

	public CoordinateOffset()
	{
		// Starts with storage, so mode writes are buffered until a handle exists and
		// VCL_PopulateFromStorage runs.
		__VCL_TMP_Storage__ = new CoordinateOffset.__T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public CoordinateOffset( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public CoordinateOffset( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public CoordinateOffset( Vcl.IVclContainer container, string property_name, CoordinateOffset other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public CoordinateOffset( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public CoordinateOffset( Vcl.IVclContainer container, IntPtr handle, CoordinateOffset other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public CoordinateOffset( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}
}
}

namespace Ixvotix.SignalLab.LocalImports { 
////////////////////////////////////////////////////////////////////////////////////////////////////
// Imports

internal class CoordinateOffset
{
	/// <summary>
	/// The native getter and setter take the object's handle; the enum crosses as its underlying
	/// integer type.
	/// </summary>
	[DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLFilterTypes_o_TSLCoordinateOffset_o_GetProperty_o_CoordinateMode", SetLastError = true )]
	public static extern Ixvotix.SignalLab.CoordinateMode SLFilterTypes_o_TSLCoordinateOffset_o_GetProperty_o_CoordinateMode( IntPtr _Instance );

	[DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLFilterTypes_o_TSLCoordinateOffset_o_SetProperty_o_CoordinateMode", SetLastError = true )]
	public static extern void SLFilterTypes_o_TSLCoordinateOffset_o_SetProperty_o_CoordinateMode( IntPtr _Instance, Ixvotix.SignalLab.CoordinateMode _Value );
}
////////////////////////////////////////////////////////////////////////////////////////////////////

}
