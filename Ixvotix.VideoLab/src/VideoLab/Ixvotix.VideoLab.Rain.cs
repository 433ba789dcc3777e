/*
 * Wraps a native rain effect object as a designer-visible component with six settings: drop radius
 * range, drop depth range, probability and number of attempts. Each property follows one rule: a
 * pending temporary store takes precedence, otherwise the native handle is used, otherwise the
 * getter returns a built-in default equal to its DefaultValue attribute. The constructors decide
 * whether a store exists. When given another Rain, they copy its settings through the same
 * setters. The storage half of the partial class later moves stored values onto the native object
 * once a handle exists.
 */
using System;
using System.ComponentModel;
using Vcl;
using Ixvotix.VideoLab.LocalImports;
using System.Drawing.Design;

namespace Ixvotix.VideoLab
{
// >>> TYPES

[ System.ComponentModel.Description( "Rain properties class." )]
[System.ComponentModel.ToolboxItem(false)]
public partial class Rain : Vcl.EnabledPersistent
{
    /// <summary>
    /// Registers the mapping from the native class name to this managed type, before the type is
    /// first used.
    /// </summary>
    static Rain()
    {
        TGlobalMap.RegisterVclName("TVLRain", "Ixvotix.VideoLab.Rain");
    }

    /// <summary>
    /// Calling this empty method runs the static constructor above if it has not run yet, because
    /// any access to a static member triggers it.
    /// </summary>
    public static void ____ForceInit____() {}

// ----------------

    public Rain()
    {
        // Only this constructor creates a store unconditionally. A Rain built without a container
        // or a handle therefore buffers every setting in managed memory.
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        _VCL_InitMembers( null, null );
    }

    public Rain( Vcl.IVclContainer container ) : base( container )
    {
        _VCL_InitMembers( container, null );
    }

    public Rain( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
    {
        _VCL_InitMembers( container, null );
    }

    public Rain( Vcl.IVclContainer container, string property_name, Rain other ) : base( container, property_name, other )
    {
        _VCL_InitMembers( container, other );
    }

    /// <summary>
    /// With a handle and a container that is not buffering, no store is created, so the getters and
    /// setters go straight to the native object.
    /// </summary>
    public Rain( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
    {
        _VCL_InitMembers( container, null );
    }

    public Rain( Vcl.IVclContainer container, IntPtr handle, Rain other ) : base( container, handle, other )
    {
        _VCL_InitMembers( container, other );
    }

    public Rain( IntPtr handle ) : base( handle )
    {
        _VCL_InitMembers( null, null );
    }

    /// <summary>
    /// Creates a store when the container is itself buffering, then copies settings from other if
    /// it is given. Values come from other's store when it has one, taking only the assigned slots.
    /// Otherwise they come from other's getters, which read its native object or its defaults. The
    /// writes go through this object's setters, so they land in this object's store or native
    /// object, depending on its own state.
    /// </summary>
    private void _VCL_InitMembers( Vcl.IVclContainer container, Rain other )
    {
        if(( container != null ) && container.Get_Has_Storage() )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( other == null )
            return;

        if( other.__VCL_TMP_Storage__ != null )
        {
            if( other.__VCL_TMP_Storage__.MinRadius.IsAssigned() )
                MinRadius = other.__VCL_TMP_Storage__.MinRadius.Get();

            if( other.__VCL_TMP_Storage__.MaxRadius.IsAssigned() )
                MaxRadius = other.__VCL_TMP_Storage__.MaxRadius.Get();

            if( other.__VCL_TMP_Storage__.MinDepth.IsAssigned() )
                MinDepth = other.__VCL_TMP_Storage__.MinDepth.Get();

            if( other.__VCL_TMP_Storage__.MaxDepth.IsAssigned() )
                MaxDepth = other.__VCL_TMP_Storage__.MaxDepth.Get();

            if( other.__VCL_TMP_Storage__.Probability.IsAssigned() )
                Probability = other.__VCL_TMP_Storage__.Probability.Get();

            if( other.__VCL_TMP_Storage__.NumDrops.IsAssigned() )
                NumDrops = other.__VCL_TMP_Storage__.NumDrops.Get();
        }

        else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ))
        {
            // Reached when other's own store is null. All six values are copied as other's getters
            // report them, including defaults for settings that were never set.
            MinRadius = other.MinRadius;
            MaxRadius = other.MaxRadius;
            MinDepth = other.MinDepth;
            MaxDepth = other.MaxDepth;
            Probability = other.Probability;
            NumDrops = other.NumDrops;
        }
    }

// ----------------

#region Properties

    [ System.ComponentModel.Browsable( true ) ]
    [ System.ComponentModel.DefaultValue( 1 ) ]
    [ System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor ) ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
    [ System.ComponentModel.Description( "Specifies the minimal radius of the generated drops." ) ]
    public virtual uint MinRadius
    {
        // The getter resolves in this order: assigned store slot, then native value, then the
        // default 1 passed here, which is kept equal to the DefaultValue attribute above.
        get { return __VCL_Getter_MinRadius( 1 ); }
        set
        {
            // With neither a handle nor a store, a store is created so that the value is kept
            // until a handle exists.
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
            // Whenever a store exists the value goes there, even if a handle is also present; it
            // reaches the native object later through VCL_PopulateFromStorage.
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.MinRadius.Set( value );
                
                return;
            }
            
            // Reached only with a non-zero handle and no store.
            LocalImports.Rain.VLRipple_o_TVLRain_o_SetProperty_o_MinRadius( Get_Own_Handle(), value );
        }
    }
    
    /// <summary>
    /// Example: on a new Rain with no handle, the store exists but this slot is unassigned, so 1 is
    /// returned. After MinRadius = 5 the slot is assigned and 5 is returned.
    /// </summary>
    protected uint __VCL_Getter_MinRadius( uint _default_value_ )
    {
        if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.MinRadius.IsAssigned() ))
            return __VCL_TMP_Storage__.MinRadius.Get();
            
        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImports.Rain.VLRipple_o_TVLRain_o_GetProperty_o_MinRadius( Get_Own_Handle() );
                
        return _default_value_;
    }
    
// MinRadius

    [ System.ComponentModel.Browsable( true ) ]
    [ System.ComponentModel.DefaultValue( 20 ) ]
    [ System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor ) ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
    [ System.ComponentModel.Description( "Specifies the maximal radius of the generated drops." ) ]
    public virtual uint MaxRadius
    {
        // Same resolution as MinRadius, with a default of 20.
        get { return __VCL_Getter_MaxRadius( 20 ); }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.MaxRadius.Set( value );
                
                return;
            }
            
            LocalImports.Rain.VLRipple_o_TVLRain_o_SetProperty_o_MaxRadius( Get_Own_Handle(), value );
        }
    }
    
    protected uint __VCL_Getter_MaxRadius( uint _default_value_ )
    {
        if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.MaxRadius.IsAssigned() ))
            return __VCL_TMP_Storage__.MaxRadius.Get();
            
        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImports.Rain.VLRipple_o_TVLRain_o_GetProperty_o_MaxRadius( Get_Own_Handle() );
                
        return _default_value_;
    }
    
// MaxRadius

    [ System.ComponentModel.Browsable( true ) ]
    [ System.ComponentModel.DefaultValue( 50 ) ]
    [ System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor ) ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
    [ System.ComponentModel.Description( "Specifies the minimal depth of the generated drops." ) ]
    public virtual float MinDepth
    {
        // Same order of resolution, with a default of 50F. The setters store or forward any value
        // as given; none of them compares a minimum with its maximum.
        get { return __VCL_Getter_MinDepth( 50F ); }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.MinDepth.Set( value );
                
                return;
            }
            
            LocalImports.Rain.VLRipple_o_TVLRain_o_SetProperty_o_MinDepth( Get_Own_Handle(), value );
        }
    }
    
    protected float __VCL_Getter_MinDepth( float _default_value_ )
    {
        if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.MinDepth.IsAssigned() ))
            return __VCL_TMP_Storage__.MinDepth.Get();
            
        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImports.Rain.VLRipple_o_TVLRain_o_GetProperty_o_MinDepth( Get_Own_Handle() );
                
        return _default_value_;
    }
    
// MinDepth

    [ System.ComponentModel.Browsable( true ) ]
    [ System.ComponentModel.DefaultValue( 400 ) ]
    [ System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor ) ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
    [ System.ComponentModel.Description( "Specifies the maximal depth of the generated drops." ) ]
    public virtual float MaxDepth
    {
        // The default is 400F, so with the default MinDepth of 50 an unset depth range runs from
        // 50 to 400.
        get { return __VCL_Getter_MaxDepth( 400F ); }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.MaxDepth.Set( value );
                
                return;
            }
            
            LocalImports.Rain.VLRipple_o_TVLRain_o_SetProperty_o_MaxDepth( Get_Own_Handle(), value );
        }
    }
    
    protected float __VCL_Getter_MaxDepth( float _default_value_ )
    {
        if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.MaxDepth.IsAssigned() ))
            return __VCL_TMP_Storage__.MaxDepth.Get();
            
        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImports.Rain.VLRipple_o_TVLRain_o_GetProperty_o_MaxDepth( Get_Own_Handle() );
                
        return _default_value_;
    }
    
// MaxDepth

    [ System.ComponentModel.Browsable( true ) ]
    [ System.ComponentModel.DefaultValue( 2 ) ]
    [ System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor ) ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
    [ System.ComponentModel.Description( "Specifies the rain probability." ) ]
    public virtual uint Probability
    {
        // The default is 2. The unsigned value is passed through unchanged, with no range check in
        // this class.
        get { return __VCL_Getter_Probability( 2 ); }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Probability.Set( value );
                
                return;
            }
            
            LocalImports.Rain.VLRipple_o_TVLRain_o_SetProperty_o_Probability( Get_Own_Handle(), value );
        }
    }
    
    protected uint __VCL_Getter_Probability( uint _default_value_ )
    {
        if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Probability.IsAssigned() ))
            return __VCL_TMP_Storage__.Probability.Get();
            
        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImports.Rain.VLRipple_o_TVLRain_o_GetProperty_o_Probability( Get_Own_Handle() );
                
        return _default_value_;
    }
    
// Probability

    [ System.ComponentModel.Browsable( true ) ]
    [ System.ComponentModel.DefaultValue( 1 ) ]
    [ System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor ) ) ]
    [ System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
    [ System.ComponentModel.Description( "Specifies the number of attempts to create drops." ) ]
    public virtual uint NumDrops
    {
        // Example: NumDrops = 10 on a new Rain leaves the native object untouched. The getter
        // returns 10 from the store until VCL_PopulateFromStorage sends the value across and
        // clears the store.
        get { return __VCL_Getter_NumDrops( 1 ); }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.NumDrops.Set( value );
                
                return;
            }
            
            LocalImports.Rain.VLRipple_o_TVLRain_o_SetProperty_o_NumDrops( Get_Own_Handle(), value );
        }
    }
    
    /// <summary>
    /// Adding a seventh setting needs a matching slot and copy steps in the storage class,
    /// VCL_PopulateStorage, VCL_PopulateFromStorage and _VCL_InitMembers, as each of these six has.
    /// </summary>
    protected uint __VCL_Getter_NumDrops( uint _default_value_ )
    {
        if(( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.NumDrops.IsAssigned() ))
            return __VCL_TMP_Storage__.NumDrops.Get();
            
        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImports.Rain.VLRipple_o_TVLRain_o_GetProperty_o_NumDrops( Get_Own_Handle() );
                
        return _default_value_;
    }
    
// NumDrops

#endregion Properties

// ----------------
}
}
