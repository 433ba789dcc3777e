/*
 * Wraps the native TVLRotateOffset as a property object derived from the SignalLab Offset and
 * exposes its coordinate Mode through LocalImports.RotateOffset. Mode is buffered in temporary
 * storage while no native handle exists, and VCL_PopulateStorage and VCL_PopulateFromStorage move
 * it between storage and the native object. Every constructor ends in _VCL_InitMembers, which can
 * start storage and copy Mode from another instance.
 */
using System;
using System.ComponentModel;

using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.VideoLab
{
[ToolboxItem(false)]
[Description("Rotate offset property.")]
public class RotateOffset : Ixvotix.SignalLab.Offset
{
	/// <summary>
	/// IsAssigned tells a buffered Mode apart from one that was never set.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<Ixvotix.BasicLab.CoordinateMode> Mode;
	}
	
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	static RotateOffset()
	{
		TGlobalMap.RegisterVclName("TVLRotateOffset", "Ixvotix.VideoLab.RotateOffset");
	}
	
	public RotateOffset() :
		base()
	{
		// Always starts buffered, so Mode writes are held until VCL_PopulateFromStorage runs with
		// a handle.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	
	public RotateOffset( Vcl.IVclContainer container ) :
		base( container )
	{
		_VCL_InitMembers( container, null );
	}
	
	public RotateOffset( Vcl.IVclContainer container, string property_name ) :
		base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	
	public RotateOffset( Vcl.IVclContainer container, string property_name, RotateOffset other ) :
		base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	
	public RotateOffset( Vcl.IVclContainer container, System.IntPtr handle ) :
		base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	
	public RotateOffset( Vcl.IVclContainer container, System.IntPtr handle, RotateOffset other ) :
		base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}
	
	public RotateOffset( System.IntPtr handle ) :
		base( handle )
	{
		_VCL_InitMembers( null, null );
	}
	
	public static void ____ForceInit____()
	{
	}
	
	
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
	
	
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			var _Storage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				_Storage.Mode.Set((Ixvotix.BasicLab.CoordinateMode)Mode);
			}
			__VCL_TMP_Storage__ = _Storage;
		}
		
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	
	public override void VCL_PopulateFromStorage()
	{
		IntPtr _Instance = Get_Own_Handle();
		if( _Instance != IntPtr.Zero && __VCL_TMP_Storage__ != null )
		{
			var _Storage = __VCL_TMP_Storage__;
			// Clearing storage first makes the Mode setter below take its native branch.
			__VCL_TMP_Storage__ = null;
			if( _Storage.Mode.IsAssigned() )
				Mode = (Ixvotix.BasicLab.CoordinateMode)_Storage.Mode.Get();
		}
		
		base.VCL_PopulateFromStorage();
	}
	
	[Description("Specifies the rotate offset mode.")]
	[Browsable(true)]
	[DefaultValue(CoordinateMode.Relative)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual Ixvotix.BasicLab.CoordinateMode Mode
	{
		get
		{
			return __VCL_Getter_Mode(CoordinateMode.Relative);
		}
		
		set
		{
			// With no handle and no storage, storage is created; with storage present, the write
			// is buffered even if a handle exists.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Mode.Set(value);
			else
				Ixvotix.VideoLab.LocalImports.RotateOffset.VLRotate_o_TVLRotateOffset_o_SetProperty_o_Mode( Get_Own_Handle(), value );
		}
	}
	
	/// <summary>
	/// Reads an assigned buffered value first, then the native object, then the default, Relative.
	/// </summary>
	protected Ixvotix.BasicLab.CoordinateMode __VCL_Getter_Mode( Ixvotix.BasicLab.CoordinateMode _default_value_ )
	{
		if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Mode.IsAssigned() )
			return __VCL_TMP_Storage__.Mode.Get();
		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.RotateOffset.VLRotate_o_TVLRotateOffset_o_GetProperty_o_Mode( Get_Own_Handle() );
		return _default_value_;
	}
	
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue(null)]
	public override VclBinaryData InternalData
	{
		get
		{
			return base.InternalData;
		}
		
		set
		{
			base.__VCL_SetBinaryDataProperty( value );
		}
	}
	
	/// <summary>
	/// Puts Mode at index 0 ahead of the base values and returns null only when the base returns
	/// null and Mode is Relative. For example, a base result of [1] with Mode stored as 2 gives [2,
	/// 1].
	/// </summary>
	public override int[] GetEnumsData()
	{
		var _Parent = base.GetEnumsData();
		
		int _Length = 1;
		if( _Parent != null )
			_Length += _Parent.Length;
		
		int[] ret = new int[ _Length ];
		bool isNotEmpty = true;
		
		ret[ 0 ] = (int)Mode;
		if( Mode != Ixvotix.BasicLab.CoordinateMode.Relative )
			isNotEmpty = false;
		
		if( _Parent == null )
		{
			if( isNotEmpty )
				return null;
		}
		
		else
		{
			for( int i = 0; i < _Parent.Length; ++i )
				ret[ i + 1 ] = _Parent[ i ];
		}
		
		return ret;
	}
	
	/// <summary>
	/// Consumes one entry for Mode and passes the next index to the base; a start_index past the
	/// end changes nothing.
	/// </summary>
	public override void SetEnumsData( int[] enums, int start_index )
	{
		if( start_index >= enums.Length )
			return;
		
		Mode = (Ixvotix.BasicLab.CoordinateMode)enums[ start_index ];
		base.SetEnumsData( enums, start_index + 1 );
	}
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}
	
	/// <summary>
	/// Starts buffered when the container is buffering. Given other, Mode is copied from its
	/// storage only if assigned there. If other has no storage but reports storage or a handle,
	/// Mode comes from its getter instead.
	/// </summary>
	void _VCL_InitMembers( Vcl.IVclContainer container, RotateOffset other )
	{
		if( container != null && container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Mode.IsAssigned() )
					Mode = other.__VCL_TMP_Storage__.Mode.Get();
			}
			
			else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
				Mode = other.Mode;
		}
	}
}
}
