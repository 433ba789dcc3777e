/*
 * Represents one text caption in a collection: a Font child, a Position child, and Angle and Text
 * values that live either in a pending store or in the native item. While no native handle exists,
 * Angle and Text are written to and read from __VCL_TMP_Storage__. Once a handle exists,
 * VCL_PopulateFromStorage pushes any assigned pending values into the native item and drops the
 * store, and from then on the properties go straight through the native accessors.
 * VCL_PopulateStorage does the reverse, capturing the native values into a new store.
 */
using System;

namespace Ixvotix.SignalLab
{
//---------------------------------------------------------------------------
[System.ComponentModel.Description("Text caption collection item.")]
[System.ComponentModel.ToolboxItem(false)]
public class CaptionCollectionItem : Vcl.VclCollectionItem
{
	/// <summary>
	/// Assigning copies the value into a new ControlFont named "Font" and disposes the value, so
	/// the caller's object is not kept.
	/// </summary>
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Description("Specifies the font of the caption.")]
	[System.ComponentModel.Browsable(true)]
	virtual public Ixvotix.SignalLab.ControlFont Font
	{
		get	{ return __m_VCL_Font; }
		set
		{
			Ixvotix.SignalLab.ControlFont VCLComplexProperty = __m_VCL_Font;
			Remove_VCL_Child(__m_VCL_Font);
			__m_VCL_Font = new ControlFont( this, "Font", value );
			Vcl.VclProperty.DisposeElement(ref VCLComplexProperty);
			value.Dispose();
		}
	}
private  Ixvotix.SignalLab.ControlFont __m_VCL_Font;
	/// <summary>
	/// Same copy-then-dispose rule as Font, building an ElementOffsets named "Position".
	/// </summary>
	[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the position of the text of the caption.")]
	[System.ComponentModel.Browsable(true)]
	virtual public Ixvotix.SignalLab.ElementOffsets Position
	{
		get	{ return __m_VCL_Position; }
		set
		{
			Ixvotix.SignalLab.ElementOffsets VCLComplexProperty = __m_VCL_Position;
			Remove_VCL_Child(__m_VCL_Position);
			__m_VCL_Position = new ElementOffsets( this, "Position", value );
			Vcl.VclProperty.DisposeElement(ref VCLComplexProperty);
			value.Dispose();
		}
	}
private  Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
	/// <summary>
	/// Reads from the pending store first, then the native item, then the caller's default. A value
	/// set before the handle exists is returned from the store, and with neither store nor handle
	/// the property reads 0.
	/// </summary>
	protected float __VCL_Getter_Angle( float _default_value_)
	{
	if( __VCL_TMP_Storage__ != null )
		return __VCL_TMP_Storage__.Angle.Get();
	else if( Get_Own_Handle() != IntPtr.Zero )
		return LocalImports.CaptionCollectionItem.ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Angle(Get_Own_Handle());
	else
	return _default_value_;
	}
	/// <summary>
	/// Follows the same order as Angle. The native result is a pointer turned into a string by
	/// VCL_GetStringFromInstance_Release, and with no store and no handle the property reads the
	/// empty string.
	/// </summary>
	protected string __VCL_Getter_Text( string _default_value_)
	{
	if( __VCL_TMP_Storage__ != null )
		return __VCL_TMP_Storage__.Text.Get();
	else if( Get_Own_Handle() != IntPtr.Zero )
		return Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.CaptionCollectionItem.ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Text(Get_Own_Handle()));
	else
	return _default_value_;
	}
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
public override bool Get_Has_Storage()
{
return __VCL_TMP_Storage__ != null;
}
/// <summary>
/// A store that already exists is left as it is, so pending values are never overwritten by native
/// ones.
/// </summary>
public override void VCL_PopulateStorage(bool InvalidateHandle)
{
if (__VCL_TMP_Storage__ == null)
{
__T_VCL_TMP_STORAGE__ TMP_Storage = new __T_VCL_TMP_STORAGE__();
// The native values are read through the properties before the new store is assigned to the field.
// This way the getters still reach the native item rather than the empty store.
if( Get_Own_Handle() != IntPtr.Zero )
{
	TMP_Storage.Angle.Set(Angle);
	TMP_Storage.Text.Set(Text);
}
		__VCL_TMP_Storage__ = TMP_Storage;
}
	base.VCL_PopulateStorage( InvalidateHandle );
}
/// <summary>
/// Nothing happens here until a handle exists; until then, pending values stay queued.
/// </summary>
public override void VCL_PopulateFromStorage()
{
IntPtr handle = Get_Own_Handle();
if (handle != IntPtr.Zero)
{
	if(__VCL_TMP_Storage__ != null)
	{
	__T_VCL_TMP_STORAGE__ TMP_Storage = __VCL_TMP_Storage__;
		// The field is cleared before the setters run so that each setter, seeing no store and a
		// live handle, writes to the native item. For example, Angle 45 set before the handle
		// existed is sent to the native side here. Values never assigned are skipped and the
		// native values are left as they are.
		__VCL_TMP_Storage__ = null;
		if(TMP_Storage.Angle.IsAssigned())
			Angle = TMP_Storage.Angle.Get();
		if(TMP_Storage.Text.IsAssigned())
			Text = TMP_Storage.Text.Get();
	}
}
	base.VCL_PopulateFromStorage();
}
	[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the angle of rotation of the text.")]
	[System.ComponentModel.Browsable(true)]
	virtual public float Angle
	{
		get { return __VCL_Getter_Angle(0f); }
		set
		{
// With no handle, a store is created on demand, so the value is kept. With a handle but a store
// still present, the value still goes to the store and reaches the native item only when
// VCL_PopulateFromStorage runs.
if( Get_Own_Handle() == IntPtr.Zero)
	if(__VCL_TMP_Storage__ == null)
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
if(__VCL_TMP_Storage__ != null)
	__VCL_TMP_Storage__.Angle.Set(value);
else
	LocalImports.CaptionCollectionItem.ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Angle(Get_Own_Handle(), value);
		}
	}
	[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.DefaultValueAttribute("")]
	[System.ComponentModel.Description("Specifies the text of the caption.")]
	[System.ComponentModel.Browsable(true)]
	virtual public string Text
	{
		get { return __VCL_Getter_Text(""); }
		set
		{
// Same routing as Angle; the native setter receives the string marshalled as a UTF-16 pointer
// (LPWStr).
if( Get_Own_Handle() == IntPtr.Zero)
	if(__VCL_TMP_Storage__ == null)
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
if(__VCL_TMP_Storage__ != null)
	__VCL_TMP_Storage__.Text.Set(value);
else
	LocalImports.CaptionCollectionItem.ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Text(Get_Own_Handle(), value);
		}
	}
/// <summary>
/// Pending Angle and Text are dropped without being applied, then the children and the base clear
/// their own storage.
/// </summary>
public override void VCL_DestroyIntStorge()
{
	__VCL_TMP_Storage__ = null;
	__m_VCL_Font.VCL_DestroyIntStorge();
	__m_VCL_Position.VCL_DestroyIntStorge();
	base.VCL_DestroyIntStorge();
}
private class __T_VCL_TMP_STORAGE__
{
public Vcl.VclTmpStorage<float> Angle;
public Vcl.VclTmpStorage<string> Text;
}
static CaptionCollectionItem()
{
	Vcl.TGlobalMap.RegisterVclName( "TULCaptionCollectionItem", "Ixvotix.SignalLab.CaptionCollectionItem" );
}
public static new void ____ForceInit____()
{
}
	/// <summary>
	/// If the container is holding pending values, this item starts with a store as well, so its
	/// values wait alongside the container's.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.SignalLab.CaptionCollectionItem other )
	{
		if( container != null )
		if( container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if( other != null )
		{
			__m_VCL_Font = new ControlFont( this, "Font", other.Font );
			__m_VCL_Position = new ElementOffsets( this, "Position", other.Position );
			// From a source still holding pending values, only the assigned ones are copied. They
			// go through the setters, so they land in this item's store or native item by the same
			// routing rule.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Angle.IsAssigned() )
					Angle = other.__VCL_TMP_Storage__.Angle.Get();
				if( other.__VCL_TMP_Storage__.Text.IsAssigned() )
					Text = other.__VCL_TMP_Storage__.Text.Get();
			}
			else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero)
			{
				// Otherwise the source's current values are read through its getters, which reach
				// its native item.
				Angle = other.Angle;
				Text = other.Text;
			}
		}
		else
		{
			__m_VCL_Font = new ControlFont( this, "Font" );
			__m_VCL_Position = new ElementOffsets( this, "Position" );
		}
	}

	/// <summary>
	/// The parameterless form always starts with a store, so values set before a handle exists are
	/// kept.
	/// </summary>
	public CaptionCollectionItem() : 
		base()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	public CaptionCollectionItem( Vcl.IVclContainer container ) : 
		base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public CaptionCollectionItem( Vcl.IVclContainer container, string property_name ) : 
		base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	public CaptionCollectionItem( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.CaptionCollectionItem other ) : 
		base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	public CaptionCollectionItem( Vcl.IVclContainer container, IntPtr handle ) : 
		base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	public CaptionCollectionItem( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.CaptionCollectionItem other ) : 
		base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}
	public CaptionCollectionItem( IntPtr handle ) : 
		base( handle )
	{
		_VCL_InitMembers( null, null );
	}
 // Ixvotix.SignalLab.CaptionCollectionItem
	~CaptionCollectionItem()
	{
	   Dispose( false );
	}

protected override void __INT_Disposed( bool disposing )
{
	Vcl.VclProperty.DisposeElement(ref __m_VCL_Font);
	Vcl.VclProperty.DisposeElement(ref __m_VCL_Position);
	base.__INT_Disposed( disposing );
}
public override void VCLUpdate()
{
	base.VCLUpdate();
	System.IDisposable VCLComplexProperty0 = __m_VCL_Font;
	Remove_VCL_Child(__m_VCL_Font);
	__m_VCL_Font = new ControlFont( this, "Font" );
	Vcl.VclProperty.DisposeElement(ref VCLComplexProperty0);
	System.IDisposable VCLComplexProperty1 = __m_VCL_Position;
	Remove_VCL_Child(__m_VCL_Position);
	__m_VCL_Position = new ElementOffsets( this, "Position" );
	Vcl.VclProperty.DisposeElement(ref VCLComplexProperty1);
} // Ixvotix::TULCaptionCollectionItem::VCLUpdate

} // Ixvotix.SignalLab.CaptionCollectionItem
namespace LocalImports
{
	class CaptionCollectionItem
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Angle", SetLastError=true )]
		public static extern float ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Angle( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Angle", SetLastError=true )]
		public static extern void ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Angle( IntPtr _Instance, float _Value );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Text", SetLastError=true )]
		public static extern IntPtr ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Text( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Text", SetLastError=true )]
		public static extern void ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Text( IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.LPWStr)]string _Value );
	}
}
} // Ixvotix.SignalLab
