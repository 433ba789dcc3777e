/*
 * Wraps one native segment of a segment indicator and exposes its Visible and Value flags as
 * properties that work both before and after a native instance exists. While there is no native
 * handle, setters write into a temporary storage object and getters read from it. Once a handle
 * exists, reads and writes go straight to the native package through the LocalImports functions.
 * VCL_PopulateFromStorage sends stored values to the native side and drops the storage, so values
 * set early take effect when the handle appears. Every constructor ends in _VCL_InitMembers, which
 * can copy settings from another CustomSegment.
 */
using System;

namespace Ixvotix.InstrumentLab
{
/// <summary>
/// Custom segment settings class.
/// </summary>
[System.ComponentModel.ToolboxItem( false )]
[System.ComponentModel.Description("Custom segment settings class.")]
public class CustomSegment : Vcl.VclProperty
{
	/// <summary>
	/// Runs once before the type is first used and registers the native class name against this
	/// type's full name in the global map.
	/// </summary>
	static CustomSegment()
	{
		Vcl.TGlobalMap.RegisterVclName( "TILCustomSegment", "Ixvotix.InstrumentLab.CustomSegment" );
	}

	/// <summary>Do not call! Assisting the resource generation for AOT (Ahead of Time) compilation only!</summary>
	public static new void ____ForceInit____()
	{
	}

	/// <summary>
	/// Holds values set while no native handle exists. Each field records whether it was assigned,
	/// so unassigned values are neither sent to native code nor returned by the getters.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage< System.Boolean > Visible;
		public Vcl.VclTmpStorage< System.Boolean > Value;

		public __T_VCL_TMP_STORAGE__()
		{
		}
	}

    /// <summary>
    /// Non-null means values are kept locally. Null means property access goes to native code, or
    /// falls back to the getter default when there is no handle either.
    /// </summary>
    private CustomSegment.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;


	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Makes sure storage exists before the base class runs, and keeps any values that are already
	/// stored.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
			__VCL_TMP_Storage__ = new CustomSegment.__T_VCL_TMP_STORAGE__();
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
        // Once a native handle exists, assigned stored values are sent to native code and the
        // temporary storage is discarded before the base class runs.
        var iApp = Get_Own_Handle();
        if( iApp != System.IntPtr.Zero )
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.Visible.IsAssigned() )
					LocalImports.CustomSegment.ILSegmentIndicator_o_TILCustomSegment_o_SetProperty_o_Visible( iApp, __VCL_TMP_Storage__.Visible.Get() );
				if( __VCL_TMP_Storage__.Value.IsAssigned() )
					LocalImports.CustomSegment.ILSegmentIndicator_o_TILCustomSegment_o_SetProperty_o_Value( iApp, __VCL_TMP_Storage__.Value.Get() );
				// Clearing storage switches later getters and setters over to the native calls.
				__VCL_TMP_Storage__ = null;
			}
		base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Specifies if the segment is visible.
	/// </summary>
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description("Specifies if the segment is visible.")]
	public virtual bool Visible
	{ 
		get { return __VCL_Getter_Visible( false ); }
		set
		{
            // With no handle and no storage, storage is created so the value is kept. For example,
            // setting Visible = true on a fresh segment stores true, and the getter then returns
            // true. VCL_PopulateFromStorage later sends it once a handle exists.
            if( (Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
                __VCL_TMP_Storage__ = new CustomSegment.__T_VCL_TMP_STORAGE__();
            // While storage exists the value is stored even if a handle is present; otherwise it
            // goes to native code.
            if( __VCL_TMP_Storage__ != null )
                __VCL_TMP_Storage__.Visible.Set( value );
            else
                LocalImports.CustomSegment.ILSegmentIndicator_o_TILCustomSegment_o_SetProperty_o_Visible( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Lookup order is an assigned stored value first, then the native property if there is a
	/// handle, then _default_value_, which the Visible getter passes as false.
	/// </summary>
	protected bool __VCL_Getter_Visible( bool _default_value_ )
	{
		if( (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Visible.IsAssigned() )
			 return __VCL_TMP_Storage__.Visible.Get();
        if( Get_Own_Handle() != System.IntPtr.Zero )
            return LocalImports.CustomSegment.ILSegmentIndicator_o_TILCustomSegment_o_GetProperty_o_Visible( Get_Own_Handle() );
        return _default_value_;
	}


	/// <summary>
	/// Specifies the value of the segment - True or False.
	/// </summary>
	[System.ComponentModel.Browsable( false )]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description("Specifies the value of the segment - True or False.")]
	public virtual bool Value
	{ 
		get { return __VCL_Getter_Value( false ); }
		set
		{
            // Same pattern as Visible: the value is stored while there is no handle or while
            // storage exists, and otherwise written to native code.
            if( (Get_Own_Handle() == System.IntPtr.Zero) && (__VCL_TMP_Storage__ == null) )
                __VCL_TMP_Storage__ = new CustomSegment.__T_VCL_TMP_STORAGE__();
            if( __VCL_TMP_Storage__ != null )
                __VCL_TMP_Storage__.Value.Set( value );
            else
                LocalImports.CustomSegment.ILSegmentIndicator_o_TILCustomSegment_o_SetProperty_o_Value( Get_Own_Handle(), value );
		}
	}

	protected bool __VCL_Getter_Value( bool _default_value_ )
	{
		if( (__VCL_TMP_Storage__ != null) && __VCL_TMP_Storage__.Value.IsAssigned() )
			 return __VCL_TMP_Storage__.Value.Get();
        if( Get_Own_Handle() != System.IntPtr.Zero )
            return LocalImports.CustomSegment.ILSegmentIndicator_o_TILCustomSegment_o_GetProperty_o_Value( Get_Own_Handle() );
        return _default_value_;
	}

	/// <summary>
	/// Drops stored values without sending them to native code, then lets the base class clean up.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

    /// <summary>
    /// Creates storage when the container reports that it has storage, so values assigned during
    /// construction are kept locally.
    /// </summary>
    void _VCL_InitMembers( Vcl.IVclContainer container, CustomSegment other )
    {
        if( (container != null) && container.Get_Has_Storage() )
            __VCL_TMP_Storage__ = new CustomSegment.__T_VCL_TMP_STORAGE__();
        if(other != null)
		{
			// When other still holds storage, only its assigned values are copied, so unset values
			// stay unset here too. The setters decide whether each value lands in storage or in
			// native code.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
					 Visible = other.__VCL_TMP_Storage__.Visible.Get();
				if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
					 Value = other.__VCL_TMP_Storage__.Value.Get();
			}
			else if( other.Get_Has_Storage() || (other.Get_Own_Handle() != System.IntPtr.Zero) )
			{
				// Otherwise other's current values are read through its getters, which query
				// native code when it has a handle.
				Visible = other.Visible;
				Value = other.Value;
			}
		}
    }

	public CustomSegment()
	{
		// The parameterless constructor always starts with storage, since there is no handle to
		// write to.
		__VCL_TMP_Storage__ = new CustomSegment.__T_VCL_TMP_STORAGE__();
        _VCL_InitMembers( null, null );
	}

	public CustomSegment( Vcl.IVclContainer container ) : base( container )
	{
        _VCL_InitMembers( container, null );
	}

	public CustomSegment( Vcl.IVclContainer container, System.String property_name ) : base( container, property_name )
	{
        _VCL_InitMembers( container, null );
	}

	public CustomSegment( Vcl.IVclContainer container, System.String property_name, Ixvotix.InstrumentLab.CustomSegment other ) : base( container, property_name, other )
	{
        _VCL_InitMembers( container, other );
	}

	/// <summary>
	/// Handle-based constructors leave storage null unless the container has storage, so with a
	/// non-zero handle the setters write straight through to native code.
	/// </summary>
	public CustomSegment( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
        _VCL_InitMembers( container, null );
	}

	public CustomSegment( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.CustomSegment other ) : base( container, handle, other )
	{
        _VCL_InitMembers( container, other );
	}

	public CustomSegment( System.IntPtr handle ) : base( handle )
	{
        _VCL_InitMembers( null, null );
	}
}
}

namespace Ixvotix.InstrumentLab.LocalImports
{
/// <summary>
/// P/Invoke entry points in the native package. Each one takes the native instance handle as its
/// first argument and reads or writes one flag.
/// </summary>
internal class CustomSegment
{
	[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", SetLastError=true, EntryPoint="ILSegmentIndicator_o_TILCustomSegment_o_GetProperty_o_Visible")]
	public static extern System.Boolean ILSegmentIndicator_o_TILCustomSegment_o_GetProperty_o_Visible( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", SetLastError=true, EntryPoint="ILSegmentIndicator_o_TILCustomSegment_o_SetProperty_o_Visible")]
	public static extern void ILSegmentIndicator_o_TILCustomSegment_o_SetProperty_o_Visible( System.IntPtr _Instance, System.Boolean _Value );

	[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", SetLastError=true, EntryPoint="ILSegmentIndicator_o_TILCustomSegment_o_GetProperty_o_Value")]
	public static extern System.Boolean ILSegmentIndicator_o_TILCustomSegment_o_GetProperty_o_Value( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSInstrumentLabDigitalPkg260.bpl", SetLastError=true, EntryPoint="ILSegmentIndicator_o_TILCustomSegment_o_SetProperty_o_Value")]
	public static extern void ILSegmentIndicator_o_TILCustomSegment_o_SetProperty_o_Value( System.IntPtr _Instance, System.Boolean _Value );
}
}
