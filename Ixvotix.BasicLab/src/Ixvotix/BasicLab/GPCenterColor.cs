/*
 * Holds a center color and an owned child point object. The color uses the same temporary-storage
 * scheme as its sibling classes: it is kept locally until a native handle exists, pushed to the
 * native side by VCL_PopulateFromStorage, and snapshotted back by VCL_PopulateStorage. The child
 * point is built in every constructor, named "Point" under this container, and follows this object
 * through storage teardown and disposal. Colors cross the native boundary as a packed 32-bit
 * integer.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace Ixvotix.BasicLab
{
[Description("Center color settings.")]
[ToolboxItem(false)]
public partial class GPCenterColor : Vcl.VclProperty
{
    static GPCenterColor()
    {
        // Called once per type; it links the native class name to this type for the framework's
        // lookup.
        Vcl.TGlobalMap.RegisterVclName( "TLPGPCenterColor", "Ixvotix.BasicLab.GPCenterColor" );
    }

    public static new void ____ForceInit____()
    {
    }

    public override Boolean Get_Has_Storage()
    {
        return ( __VCL_TMP_Storage__ != null );
    }
    
    public override void VCL_PopulateStorage( Boolean InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            // The snapshot happens only when no storage exists yet, so pending edits are
            // preserved.
            var TempStorage = new __T_VCL_TMP_STORAGE__();
            __VCL_TMP_Storage__ = TempStorage;
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                TempStorage.Color.Set( Color );
            }
        }
        
        base.VCL_PopulateStorage( InvalidateHandle );
    }
    public override void VCL_PopulateFromStorage()
    {
        IntPtr iSelfHandle = Get_Own_Handle();
        if( ( iSelfHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
        {
            __T_VCL_TMP_STORAGE__ AuxStorage = __VCL_TMP_Storage__;
            // Storage is cleared first so the Color setter below writes through to the native
            // object instead of back into storage.
            __VCL_TMP_Storage__ = null;
            if( AuxStorage.Color.IsAssigned() ) Color = AuxStorage.Color.Get();
        }
        
        base.VCL_PopulateFromStorage();
    }
    
    class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<System.Drawing.Color> Color;
    }
    
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    
    /// <summary>
    /// This child is always created in _VCL_InitMembers, so it is non-null after construction until
    /// disposal.
    /// </summary>
    private GPCenterPoint __m_VCL_Point; 
    
    [Description("Specifies the location of the center point color.")]
    
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
    [Browsable(true)]
    public virtual Ixvotix.BasicLab.GPCenterPoint Point
    {
        get { return __m_VCL_Point; }
        set
        {
            // Replacement detaches the old child, builds a new child as a copy of the given value
            // with this object as container, then disposes both the old child and the passed
            // value. The caller's object is consumed and must not be used afterwards.
            IDisposable Temp = __m_VCL_Point; Remove_VCL_Child( __m_VCL_Point );
            __m_VCL_Point = new Ixvotix.BasicLab.GPCenterPoint( this, "Point", value );
            DisposeElement( ref Temp ); value.Dispose(); 
        }
    }
 
    [Browsable(true)]
    [DefaultValue(typeof(Color), "White")]
    [Description("Specifies the color of the center point color.")]
    
    [Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public virtual System.Drawing.Color Color
    {
        // White matches the DefaultValue attribute, so an untouched color is reported as the
        // default by the designer.
        get { return __VCL_Getter_Color(Color.White); }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
            {
                 __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }
            // On the native path the color is packed with blue in bits 0–7, green in 8–15, red in
            // 16–23 and alpha in 24–31. For example A=255, R=16, G=32, B=48 gives 0xFF102030.
            if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.Color.Set(value);
            else Ixvotix.BasicLab.LocalImports.GPCenterColor.LPGDIPlusProperties_o_TLPGPCenterColor_o_SetProperty_o_Color( Get_Own_Handle(), (UInt32)value.B + ( (UInt32)value.G << 8 ) + ( (UInt32)value.R << 16 ) + ( (UInt32)value.A << 24 ) );
            
            
        }
    }


    protected System.Drawing.Color __VCL_Getter_Color(System.Drawing.Color _default_value_)
    {
        
        if ( __VCL_TMP_Storage__ != null ) 
        {
            if( __VCL_TMP_Storage__.Color.IsAssigned() )
                return __VCL_TMP_Storage__.Color.Get();
        }
        if ( Get_Own_Handle() != IntPtr.Zero )
        {
            // The native packed integer is turned back into a Color by the shared conversion
            // helper.
            return Vcl.Imports.GetFromAlphaColorVCL( Ixvotix.BasicLab.LocalImports.GPCenterColor.LPGDIPlusProperties_o_TLPGPCenterColor_o_GetProperty_o_Color( Get_Own_Handle() ) );
        }
        return _default_value_;
    }

    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        
		// Pending values of the child point are dropped too, keeping parent and child in the same
		// mode.
		__m_VCL_Point.VCL_DestroyIntStorage();
		
        base.VCL_DestroyIntStorage();
    }
    
    void _VCL_InitMembers( IVclContainer container, GPCenterColor other )
    {
        if( container != null && container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        
        if( other != null )
        {
            // The child copy is made before the color is copied, so the child exists even when the
            // source has no color assigned.
            __m_VCL_Point = new Ixvotix.BasicLab.GPCenterPoint( this, "Point", other.Point );
            
            # region Assigning from instance...
            if( other.__VCL_TMP_Storage__ != null )
            {
                // Only an assigned source value is copied; an unset color keeps falling back to
                // White.
                if( other.__VCL_TMP_Storage__.Color.IsAssigned() ) Color = other.__VCL_TMP_Storage__.Color.Get();
            }
            else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
            {
                Color = other.Color;
            }
            # endregion
        }
        else
        {
             // With no source, the child starts fresh under the same property name.
             __m_VCL_Point = new Ixvotix.BasicLab.GPCenterPoint( this, "Point" );
        }
    }
    
    
    public GPCenterColor() : base()
    {
        // This constructor has no handle, so storage mode starts immediately.
        __VCL_TMP_Storage__ = new GPCenterColor.__T_VCL_TMP_STORAGE__();
        
        _VCL_InitMembers( null, null );
    }
    
    
    public GPCenterColor( Vcl.IVclContainer container ) : base( container )
    {
        
        _VCL_InitMembers( container, null ); 
    }
    public GPCenterColor( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
    {
        _VCL_InitMembers( container, null ); 
    }
    
    public GPCenterColor( Vcl.IVclContainer container, string property_name, Ixvotix.BasicLab.GPCenterColor other ) : base( container, property_name, (Vcl.VclProperty)other )
    {
        _VCL_InitMembers( container, other ); 
    }
    public GPCenterColor( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
    {
        _VCL_InitMembers( container, null ); 
    }
    
    public GPCenterColor( Vcl.IVclContainer container, IntPtr handle, Ixvotix.BasicLab.GPCenterColor other ) : base( container, handle, (Vcl.VclProperty)other )
    {
        _VCL_InitMembers( container, other ); 
    }
    public GPCenterColor( IntPtr handle ) : base( handle )
    {
        _VCL_InitMembers( null, null );
    } 
    /// <summary>
    /// The finalizer calls Dispose with false, the usual flag for a call made during collection
    /// rather than by code.
    /// </summary>
    ~GPCenterColor()
    {
        Dispose( false );
    }

    protected override void __INT_Disposed( bool disposing )
    {
		// The owned child point is disposed before the base tears down this object.
		DisposeElement( ref __m_VCL_Point );

		base.__INT_Disposed( disposing );
    }
}
}
