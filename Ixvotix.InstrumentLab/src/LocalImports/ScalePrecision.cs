/*
 * Wraps the native scale-precision settings, a digit count and a fixed-precision flag, and buffers
 * them in a private storage object while no native handle exists. Setters write to that storage
 * whenever it exists and to the native object otherwise. Getters prefer an assigned stored value,
 * then the native value, then a default. VCL_PopulateStorage snapshots native values into new
 * storage, VCL_PopulateFromStorage writes assigned values back once a handle exists, and
 * VCL_DestroyIntStorage drops the buffer without writing it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixvotix.BasicLab;
using Vcl;
using System.Runtime.InteropServices;
using Ixvotix.InstrumentLab.LocalImports;
using System.Drawing.Design;


namespace Ixvotix.InstrumentLab
{
[Description( "Scale precision properties class.")]
[ToolboxItem(false)]
public class ScalePrecision : BasicControlProperty
{
	#region TMP Storage
    /// <summary>
    /// Each slot records whether it was assigned, so only values set while buffering are later
    /// written to the native object.
    /// </summary>
    class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<uint> NumberDigits;
	    public VclTmpStorage<bool> FixedPrecision;
    }
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    public override bool Get_Has_Storage()
    {
        return __VCL_TMP_Storage__ != null;
    }
    #endregion TMP Storage


#region VCL

static ScalePrecision()
{
	Vcl.TGlobalMap.RegisterVclName( "TILScalePrecision", "Ixvotix.InstrumentLab.ScalePrecision" );
}

public static new void ____ForceInit____() {}

public override void VCL_PopulateStorage( bool InvalidateHandle )
{
	if( __VCL_TMP_Storage__ == null )
	{
		__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
		// The snapshot is read before the new storage is attached. While the field is still null
		// the getters go to the native object, whereas attaching first would make them return the
		// defaults 0 and false.
		if( Get_Own_Handle() != IntPtr.Zero )
		{
	    	storage.NumberDigits.Set( NumberDigits );
			storage.FixedPrecision.Set( FixedPrecision );
		}
		__VCL_TMP_Storage__ = storage;
	}
	base.VCL_PopulateStorage( InvalidateHandle );
}

public override void VCL_PopulateFromStorage()
{
	IntPtr handle = Get_Own_Handle();
	if( handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
	{
		__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
		// Detached before the values are applied, so the setters below see no storage and write to
		// the native handle. If it stayed attached they would only write the values back into the
		// buffer.
		__VCL_TMP_Storage__ = null;
		
		if( storage.NumberDigits.IsAssigned() )
		{
			NumberDigits = storage.NumberDigits.Get();
		}
		
		if( storage.FixedPrecision.IsAssigned() )
		{
			FixedPrecision = storage.FixedPrecision.Get();
		}
	}
	base.VCL_PopulateFromStorage();
}



[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
[Browsable(true)]
[Description( "Specifies the number of digits after the decimal point if scale is fixed precision.")]
public virtual uint NumberDigits
{
    get { return __VCL_Getter_NumberDigits( 0 ); }
	set
	{
		if( Get_Own_Handle() == IntPtr.Zero )
		    if( __VCL_TMP_Storage__ == null )
		        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		// When both a handle and storage exist, the value still goes to storage and not to the
		// native object. Example: on a new ScalePrecision(), setting 3 stores 3 and the getter
		// returns 3; after VCL_PopulateFromStorage with a handle, the same setter calls the native
		// setter.
		if( __VCL_TMP_Storage__ != null )
		    __VCL_TMP_Storage__.NumberDigits.Set( value );
		
		else
	    	LocalImports.ScalePrecision.ILAnalogInstrument_o_TILScalePrecision_o_SetProperty_o_NumberDigits( Get_Own_Handle(), value );
	}
}

protected uint __VCL_Getter_NumberDigits( uint _default_value_ )
{
	// An unassigned stored slot falls through to the native value, so storage holding only
	// FixedPrecision still reads NumberDigits from the handle if there is one.
	if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.NumberDigits.IsAssigned() )
		return __VCL_TMP_Storage__.NumberDigits.Get();

    if( Get_Own_Handle() != IntPtr.Zero )
        return LocalImports.ScalePrecision.ILAnalogInstrument_o_TILScalePrecision_o_GetProperty_o_NumberDigits( Get_Own_Handle() );

    return _default_value_;
}

[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
[Browsable(true)]
[Description( "Specifies if the scale is fixed precision.")]
public virtual bool FixedPrecision
{
    get { return __VCL_Getter_FixedPrecision( false ); }
	set
	{
		if( Get_Own_Handle() == IntPtr.Zero )
		    if( __VCL_TMP_Storage__ == null )
		        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if( __VCL_TMP_Storage__ != null )
		    __VCL_TMP_Storage__.FixedPrecision.Set( value );
		
		else
	    	LocalImports.ScalePrecision.ILAnalogInstrument_o_TILScalePrecision_o_SetProperty_o_FixedPrecision( Get_Own_Handle(), value );
	}
}

protected bool  __VCL_Getter_FixedPrecision( bool _default_value_ )
{
	if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.FixedPrecision.IsAssigned() )
		return __VCL_TMP_Storage__.FixedPrecision.Get();

    if( Get_Own_Handle() != IntPtr.Zero )
        return LocalImports.ScalePrecision.ILAnalogInstrument_o_TILScalePrecision_o_GetProperty_o_FixedPrecision( Get_Own_Handle() );

    return _default_value_;
}


/// <summary>
/// Drops buffered values without writing them to the native object.
/// </summary>
public override void VCL_DestroyIntStorage()
{
    __VCL_TMP_Storage__ = null;

	base.VCL_DestroyIntStorage();
}

void _VCL_InitMembers( IVclContainer container, ScalePrecision other )
{
	if( container != null )
 	    if( container.Get_Has_Storage() )
 	        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

   	// The else below belongs to the inner if. When other has storage, only its assigned slots are
   	// copied; otherwise its values are read through its getters when it has storage or a handle.
   	if( other != null )
		if( other.__VCL_TMP_Storage__ != null )
		{
			if( other.__VCL_TMP_Storage__.NumberDigits.IsAssigned() )
				NumberDigits = other.__VCL_TMP_Storage__.NumberDigits.Get();

			if( other.__VCL_TMP_Storage__.FixedPrecision.IsAssigned() )
				FixedPrecision = other.__VCL_TMP_Storage__.FixedPrecision.Get();
		}
		
		else 
		if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
		{
			NumberDigits = other.NumberDigits;
			FixedPrecision = other.FixedPrecision;
		}
}

public ScalePrecision() : base()
{
 	// Created before _VCL_InitMembers so that every setting made on a standalone instance is
 	// buffered until a handle exists.
 	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

	_VCL_InitMembers( null, null );
}

public ScalePrecision(IVclContainer container) : base(container)
{
	_VCL_InitMembers( container, null );
}

public ScalePrecision(IVclContainer container, string property_name) : base(container, property_name)
{
	_VCL_InitMembers( container, null );
}
public ScalePrecision(IVclContainer container, string property_name, ScalePrecision other) : base(container, property_name, other)
{
	_VCL_InitMembers( container, other );
}
public ScalePrecision(IVclContainer container, IntPtr handle) : base(container, handle)
{
	_VCL_InitMembers( container, null );
}
public ScalePrecision(IVclContainer container, IntPtr handle, ScalePrecision other) : base(container, handle, other)
{
	_VCL_InitMembers( container, other );
}
public ScalePrecision(IntPtr handle) : base(handle)
{
	_VCL_InitMembers( null, null );
}

#endregion

};
} // Namespace
