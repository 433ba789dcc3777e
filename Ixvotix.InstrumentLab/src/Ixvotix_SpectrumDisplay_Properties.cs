/*
 * Wraps three native spectrum-display property objects as .NET designer classes, and reaches the
 * native objects by handle through exported package functions. SpectrumBarCount keeps Count and
 * AutoSize in a temporary storage object while there is no usable native instance. Its property
 * accessors choose between that storage and the native calls, and the populate methods move values
 * in either direction. SpectrumBarColorGroup owns a ColorItems child collection, which is rebuilt
 * whenever it is assigned or updated. SpectrumBarColorGroups is a typed collection that builds
 * group items through factory overrides and forwards list operations to its generic base. Static
 * constructors register each VCL class name with TGlobalMap.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Vcl;
using Ixvotix.UserLab;
using Ixvotix.InstrumentLab;
using Ixvotix.BasicLab;
using Ixvotix.InstrumentLabDigital;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab
{
namespace LocalImports
{
/// <summary>
/// Native entry points for the bar-count object; each one takes the native instance handle as its
/// first argument.
/// </summary>
class SpectrumBarCount
{
    [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSpectrumDisplay_o_TILSpectrumBarCount_o_GetProperty_o_Count", SetLastError=true)]
    public static extern uint ILSpectrumDisplay_o_TILSpectrumBarCount_o_GetProperty_o_Count(IntPtr _Instance);

    [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSpectrumDisplay_o_TILSpectrumBarCount_o_SetProperty_o_Count", SetLastError=true)]
    public static extern void ILSpectrumDisplay_o_TILSpectrumBarCount_o_SetProperty_o_Count(IntPtr _Instance, uint _Value);
    [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSpectrumDisplay_o_TILSpectrumBarCount_o_GetProperty_o_AutoSize", SetLastError=true)]
    public static extern bool ILSpectrumDisplay_o_TILSpectrumBarCount_o_GetProperty_o_AutoSize(IntPtr _Instance);

    [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSpectrumDisplay_o_TILSpectrumBarCount_o_SetProperty_o_AutoSize", SetLastError=true)]
    public static extern void ILSpectrumDisplay_o_TILSpectrumBarCount_o_SetProperty_o_AutoSize(IntPtr _Instance, bool _Value);

}
}
}
namespace Ixvotix
{
namespace InstrumentLab
{
[ToolboxItem(false)]
[Description( "Spectrum bars count properties class." )]
public class SpectrumBarCount : Ixvotix.BasicLab.BasicControlProperty
{
    /// <summary>
    /// Maps the VCL class name to this .NET type name; this runs once, before any member of the
    /// type is first used.
    /// </summary>
    static SpectrumBarCount()
    {
        TGlobalMap.RegisterVclName( "TILSpectrumBarCount", "Ixvotix.InstrumentLab.SpectrumBarCount" );
    }
    /// <summary>
    /// Empty on purpose: calling any static member forces the static constructor, and with it the
    /// name registration, to run.
    /// </summary>
    public new static void ____ForceInit____()
    {
    }	// ____ForceInit____()


    /// <summary>
    /// Holds buffered property values; each slot reports through IsAssigned whether a value was
    /// ever set, so unset slots fall back to native or default values.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
    public VclTmpStorage<uint> Count;
    public VclTmpStorage<bool> AutoSize;
    }
    /// <summary>
    /// While this is non-null, property writes are buffered here instead of reaching the native
    /// object, even if a handle exists.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    public override bool Get_Has_Storage() { return( __VCL_TMP_Storage__ != null); }
    /// <summary>
    /// Creates storage only if none exists. If a native handle is present, it first snapshots the
    /// live values through the getters, so later buffered reads return what the native object held.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ __VCL_TMP_Local__ = new __T_VCL_TMP_STORAGE__();
            // With no handle the new storage stays unassigned, so the getters keep returning their
            // declared defaults.
            if( this.Get_Own_Handle() != IntPtr.Zero )
            {
                __VCL_TMP_Local__.Count.Set( Count );
                __VCL_TMP_Local__.AutoSize.Set( AutoSize );
            }
            __VCL_TMP_Storage__ = __VCL_TMP_Local__;
        }
        base.VCL_PopulateStorage( InvalidateHandle );
	}	// VCL_PopulateStorage
    /// <summary>
    /// Pushes buffered values to the native object, but only when both a handle and storage exist;
    /// otherwise nothing is written and the storage is kept.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
        IntPtr __VCL_TMP_Instance__ = Get_Own_Handle();
        if( __VCL_TMP_Instance__ != IntPtr.Zero && __VCL_TMP_Storage__ != null )
        {
            __T_VCL_TMP_STORAGE__ __VCL_TMP_Local__ = __VCL_TMP_Storage__;
            // Must be cleared before the setters run: while storage is non-null, a setter writes
            // back into storage and returns, so no value would reach the native object.
            __VCL_TMP_Storage__ = null;
            // Only assigned slots are written, so any property never set while buffered keeps its
            // native value.
            if( __VCL_TMP_Local__.Count.IsAssigned() )
                Count = __VCL_TMP_Local__.Count.Get();
            if( __VCL_TMP_Local__.AutoSize.IsAssigned() )
                AutoSize = __VCL_TMP_Local__.AutoSize.Get();
        }
        base.VCL_PopulateFromStorage();
    }	// VCL_PopulateFromStorage()
	[Description( "Specifies custom number of spectrum bars." )]
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[DefaultValue( (uint)63 )]
	public virtual uint Count
	{
		// Returns 63 only when there is neither an assigned buffered value nor a native handle.
		get	{ return __VCL_Getter_Count( 63 ); }
		set	
		{ 
			// Starts buffering lazily when no native instance exists, so a value set before the
			// handle arrives is kept rather than lost.
			if( this.Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			// Any existing storage takes the write, even with a live handle, until
			// VCL_PopulateFromStorage flushes it.
			if( __VCL_TMP_Storage__ != null ) 
			{
				__VCL_TMP_Storage__.Count.Set( value );
				return;
			}
			// Reached only with no storage, which by the first check means the handle is non-zero.
			LocalImports.SpectrumBarCount.ILSpectrumDisplay_o_TILSpectrumBarCount_o_SetProperty_o_Count( this.Get_Own_Handle(), value ); 
		}
	}	
    /// <summary>
    /// Lookup order is assigned buffer, then native object, then the default. For example, with
    /// storage present, Count unassigned and a zero handle, the result is 63.
    /// </summary>
    protected uint __VCL_Getter_Count( uint _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Count.IsAssigned() ) return __VCL_TMP_Storage__.Count.Get();
        IntPtr __VCL_TMP_Instance__ = Get_Own_Handle();
        if( __VCL_TMP_Instance__ != IntPtr.Zero )
            return LocalImports.SpectrumBarCount.ILSpectrumDisplay_o_TILSpectrumBarCount_o_GetProperty_o_Count( __VCL_TMP_Instance__ );
        return _default_value_;
    }
	[DefaultValue( true )]
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
	[Description( "Specifies if the bar count will be automatically calculated." )]
	[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public virtual bool AutoSize
	{
		// Defaults to true under the same rules as Count.
		get	{ return __VCL_Getter_AutoSize( true ); }
		set	
		{ 
			// Same buffering rule as Count: with no handle, storage is created so the value
			// survives until it can be flushed.
			if( this.Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null ) 
			{
				__VCL_TMP_Storage__.AutoSize.Set( value );
				return;
			}
			LocalImports.SpectrumBarCount.ILSpectrumDisplay_o_TILSpectrumBarCount_o_SetProperty_o_AutoSize( this.Get_Own_Handle(), value ); 
		}
	}	
    /// <summary>
    /// Same three-step lookup as Count: assigned buffer, then native object, then the passed
    /// default.
    /// </summary>
    protected bool __VCL_Getter_AutoSize( bool _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.AutoSize.IsAssigned() ) return __VCL_TMP_Storage__.AutoSize.Get();
        IntPtr __VCL_TMP_Instance__ = Get_Own_Handle();
        if( __VCL_TMP_Instance__ != IntPtr.Zero )
            return LocalImports.SpectrumBarCount.ILSpectrumDisplay_o_TILSpectrumBarCount_o_GetProperty_o_AutoSize( __VCL_TMP_Instance__ );
        return _default_value_;
    }

    /// <summary>
    /// Discards buffered values without writing them to the native object, then lets the base
    /// discard its own.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorage();
    }
    /// <summary>
    /// Starts buffering when the container is buffering. It then copies from other: only the
    /// assigned slots if other is buffering, otherwise the live values when other has storage or a
    /// handle.
    /// </summary>
    private void _VCL_InitMembers( IVclContainer container, SpectrumBarCount other )
    {
		if(container != null)
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Count.IsAssigned() )
					Count = other.__VCL_TMP_Storage__.Count.Get();
				if( other.__VCL_TMP_Storage__.AutoSize.IsAssigned() )
					AutoSize = other.__VCL_TMP_Storage__.AutoSize.Get();
			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ))
			{
				Count = other.Count;
				AutoSize = other.AutoSize;
			}
		}
	}

    public SpectrumBarCount()
    {
		// Storage is created before anything else, so a default-constructed object buffers every
		// write until a native instance is attached.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        _VCL_InitMembers( null, null );
    }
    /// <summary>
    /// Unlike the parameterless constructor, these only buffer when the container reports storage;
    /// otherwise writes go to the handle supplied through the base.
    /// </summary>
    public SpectrumBarCount( IVclContainer container ) : base( container )
    {
        _VCL_InitMembers( container, null );
    }
    public SpectrumBarCount( IVclContainer container, string property_name ) : base( container, property_name )
    {
        _VCL_InitMembers( container, null );
    }
    public SpectrumBarCount( IVclContainer container, string property_name, SpectrumBarCount other ) : base( container, property_name, other )
    {
        _VCL_InitMembers( container, other );
    }
    public SpectrumBarCount( IVclContainer container, IntPtr handle ) : base( container, handle )
    {
        _VCL_InitMembers( container, null );
    }
    public SpectrumBarCount( IVclContainer container, IntPtr handle, SpectrumBarCount other ) : base( container, handle, other )
    {
        _VCL_InitMembers( container, other );
    }
    public SpectrumBarCount( IntPtr handle ) : base( handle )
    {
        _VCL_InitMembers( null, null );
    }
}
}
}

namespace Ixvotix
{
namespace InstrumentLab
{
namespace LocalImports
{

/// <summary>
/// Native accessors that pass the Colors collection as a raw instance handle in both directions.
/// </summary>
class SpectrumBarColorGroup
{
    [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSpectrumDisplay_o_TILSpectrumBarColorGroup_o_GetProperty_o_Colors", SetLastError=true)]
    public static extern IntPtr ILSpectrumDisplay_o_TILSpectrumBarColorGroup_o_GetProperty_o_Colors(IntPtr _Instance);

    [DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILSpectrumDisplay_o_TILSpectrumBarColorGroup_o_SetProperty_o_Colors", SetLastError=true)]
    public static extern void ILSpectrumDisplay_o_TILSpectrumBarColorGroup_o_SetProperty_o_Colors(IntPtr _Instance, IntPtr _Value);

}
}
}
}

namespace Ixvotix
{
namespace InstrumentLab
{
[ToolboxItem(false)]
[Description( "Spectrum color group collection item." )]
public class SpectrumBarColorGroup : Ixvotix.BasicLab.ColorItem
{
    static SpectrumBarColorGroup()
    {
        TGlobalMap.RegisterVclName( "TILSpectrumBarColorGroup", "Ixvotix.InstrumentLab.SpectrumBarColorGroup" );
    }
    public new static void ____ForceInit____()
    {
    }	// ____ForceInit____()

    /// <summary>
    /// Owned child collection, registered under the name "Colors"; every constructor creates it
    /// through _VCL_InitMembers.
    /// </summary>
    private Ixvotix.BasicLab.ColorItems __m_VCL_Colors;
	[Description( "Collection of spectrum bar colors." )]
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Content)]
	public virtual Ixvotix.BasicLab.ColorItems Colors
	{
		get	{ return __m_VCL_Colors; }
		set	
		{
            // The old collection is detached from the child list first and disposed only after the
            // replacement exists, so there is always a valid collection.
            IDisposable __VCL_tmp__ = __m_VCL_Colors;
            Remove_VCL_Child( __m_VCL_Colors );
			__m_VCL_Colors = new Ixvotix.BasicLab.ColorItems( this, "Colors", value );
			VclProperty.DisposeElement( ref __VCL_tmp__ );
			// The assigned object is disposed once its contents are copied, so the caller must not
			// use it after the assignment.
			value.Dispose(); 
        }
	}	// Colors
    public override void VCL_DestroyIntStorage()
    {
        // Forwards the storage teardown to the child collection before tearing down the base.
        __m_VCL_Colors.VCL_DestroyIntStorage();
        base.VCL_DestroyIntStorage();
    }
    /// <summary>
    /// Copies the colors from other when one is given; otherwise starts with an empty collection.
    /// </summary>
    private void _VCL_InitMembers( IVclContainer container, SpectrumBarColorGroup other )
    {
        if( other != null )
            __m_VCL_Colors = new Ixvotix.BasicLab.ColorItems( this, "Colors", other.Colors );
        else
            __m_VCL_Colors = new Ixvotix.BasicLab.ColorItems( this, "Colors" );
    }
    public SpectrumBarColorGroup()
    {
        _VCL_InitMembers( null, null );
    }
    public SpectrumBarColorGroup( IVclContainer container ) : base( container )
	{
        _VCL_InitMembers( container, null );
	}
    public SpectrumBarColorGroup( IVclContainer container, string property_name ) : base( container, property_name )
	{
        _VCL_InitMembers( container, null );
	}
    public SpectrumBarColorGroup( IVclContainer container, string property_name, SpectrumBarColorGroup other ) : base( container, property_name, other )
	{
        _VCL_InitMembers( container, other );
	}
    public SpectrumBarColorGroup( IVclContainer container, IntPtr handle ) : base( container, handle )
	{
        _VCL_InitMembers( container, null );
	}
    public SpectrumBarColorGroup( IVclContainer container, IntPtr handle, SpectrumBarColorGroup other ) : base( container, handle, other )
	{
        _VCL_InitMembers( container, other );
	}
    public SpectrumBarColorGroup( IntPtr handle ) : base(handle)
	{
        _VCL_InitMembers( null, null );
	}
    ~SpectrumBarColorGroup()
    {
        // Finalizer path: Dispose(false) signals that disposal did not come from an explicit
        // Dispose call.
        Dispose( false );
    }
    protected override void __INT_Disposed(bool disposing) 
    {
        // Releases the owned collection before the base class finishes its own disposal.
        VclProperty.DisposeElement( ref __m_VCL_Colors );
        base.__INT_Disposed(disposing);
    }
    /// <summary>
    /// After the base update, swaps in a fresh, empty "Colors" wrapper. The old wrapper is
    /// detached, then disposed, so no stale managed items stay in use.
    /// </summary>
    public override void VCLUpdate() 
    {
        base.VCLUpdate();
        IDisposable __VCL_tmp__ = __m_VCL_Colors;
        Remove_VCL_Child( __m_VCL_Colors );
        __m_VCL_Colors = new Ixvotix.BasicLab.ColorItems( this, "Colors");
        VclProperty.DisposeElement( ref __VCL_tmp__ );
    }
}
}
}

namespace Ixvotix
{
namespace InstrumentLab
{
/// <summary>
/// The design-time editor for this collection is named by type string and loaded from the design
/// assembly.
/// </summary>
[Editor("SpectrumBarColorGroupsCollectionEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
public class SpectrumBarColorGroups : Ixvotix.BasicLab.GPBasicColorItems<SpectrumBarColorGroup>
{
    static SpectrumBarColorGroups()
    {
        TGlobalMap.RegisterVclName( "TILSpectrumBarColorGroups", "Ixvotix.InstrumentLab.SpectrumBarColorGroups" );
    }
    public new static void ____ForceInit____()
    {
    }	// ____ForceInit____()

    /// <summary>
    /// The factory overrides let the generic base create typed items; each overload forwards to the
    /// matching SpectrumBarColorGroup constructor.
    /// </summary>
    protected override SpectrumBarColorGroup CreateInstance()
    {
        return new SpectrumBarColorGroup();
    }
    protected override SpectrumBarColorGroup CreateInstance( IntPtr CollectionItem )
    {
        return new SpectrumBarColorGroup( CollectionItem );
    }
    protected override SpectrumBarColorGroup CreateInstance( IVclContainer container, string property_name, SpectrumBarColorGroup other )
    {
        return new SpectrumBarColorGroup( container, property_name, other );
    }
    protected override SpectrumBarColorGroup CreateInstance( IVclContainer container, IntPtr handle, SpectrumBarColorGroup other )
    {
        return new SpectrumBarColorGroup( container, handle, other );
    }

    /// <summary>
    /// Typed indexer that hides the base one, so callers get SpectrumBarColorGroup without a cast.
    /// </summary>
    public new SpectrumBarColorGroup this[ int index ]
	{
		get { return base.GetItem( index ); }
		set { base.SetItem( index, value ); }
	}	// SpectrumBarColorGroups::this

    /// <summary>
    /// Internal typed pass-through to the base IntAdd.
    /// </summary>
    internal SpectrumBarColorGroup IntAdd()
    {
        return base.IntAdd();
    }
    new public void Insert(int index, SpectrumBarColorGroup value)
    {
        base.Insert(index, value);
    }
    /// <summary>
    /// Passes the requested item count straight to the base.
    /// </summary>
    public override void Add( int count )
    {
        base.Add( count );
    }
    new public SpectrumBarColorGroup Add()
    {
        return base.Add();
    }
    new public void Add(SpectrumBarColorGroup value)
    {
        base.Add(value);
    }
    new public void AddRange(SpectrumBarColorGroup[] value)
    {
        base.AddRange(value);
    }
    new public void Remove(SpectrumBarColorGroup value)
    {
        base.Remove(value);
    }
	public void Remove( int index )
	{
		base.Remove( index );
	}
    /// <summary>
    /// Searches the underlying List directly instead of calling a base IndexOf helper.
    /// </summary>
    new public int IndexOf(SpectrumBarColorGroup value)
    {
        return List.IndexOf( value );
    }

    /// <summary>
    /// Each constructor only forwards to the base; this class keeps no state of its own.
    /// </summary>
    public SpectrumBarColorGroups() 
    {
    }
    public SpectrumBarColorGroups( IVclContainer container ) : base( container )
    {
    }
    public SpectrumBarColorGroups( IVclContainer container, string property_name ) : base( container, property_name )
    {
    }
    public SpectrumBarColorGroups( IVclContainer container, string property_name, SpectrumBarColorGroups other ) : base( container, property_name, other )
    {
    }
    public SpectrumBarColorGroups( IVclContainer container, IntPtr handle ) : base( container, handle )
    {
    }
    public SpectrumBarColorGroups( IVclContainer container, IntPtr handle, SpectrumBarColorGroups other ) : base( container, handle, other )
    {
    }
    public SpectrumBarColorGroups( IntPtr handle ) : base(handle)
    {
    }
}
}
}
