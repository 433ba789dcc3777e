/*
 * Holds the gradient settings. They are three owned child objects, for the path points, the color
 * array and the center color, plus one gamma-correction flag. The flag follows the
 * temporary-storage scheme: it is kept locally before a native handle exists, written through
 * VCL_PopulateFromStorage, and read back into storage by VCL_PopulateStorage. The children are
 * built in every constructor, either as copies of another gradient's children or fresh, and
 * storage teardown and disposal cascade to all three. A nested GPCenterColor brings its own child
 * point, so the gradient owns a small tree of property objects.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Drawing.Design;

using GPColors = Ixvotix.SignalLab.GPColors;
namespace Ixvotix.BasicLab
{
[Description("GDI+ gradient properties class.")]
[ToolboxItem(false)]
public partial class GPGradient : Vcl.VclProperty
{
    static GPGradient()
    {
        // The registration runs once per type before first use.
        Vcl.TGlobalMap.RegisterVclName( "TLPGPGradient", "Ixvotix.BasicLab.GPGradient" );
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
            var TempStorage = new __T_VCL_TMP_STORAGE__();
            __VCL_TMP_Storage__ = TempStorage;
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                // Only the flag is snapshotted here; the children keep their own storage through
                // the base call below.
                TempStorage.GammaCorrection.Set( GammaCorrection );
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
            // Storage is set to null before assigning so the GammaCorrection setter takes the
            // native path instead of refilling storage.
            __VCL_TMP_Storage__ = null;
            if( AuxStorage.GammaCorrection.IsAssigned() ) GammaCorrection = AuxStorage.GammaCorrection.Get();
        }
        
        base.VCL_PopulateFromStorage();
    }
    
    class __T_VCL_TMP_STORAGE__
    {
        /// <summary>
        /// The wrapper marks whether the flag was ever set, so an unset flag differs from a stored
        /// false.
        /// </summary>
        public VclTmpStorage<bool> GammaCorrection;
    }
    
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    
    /// <summary>
    /// Owned path-points child, named "Path" under this object; it is non-null from construction
    /// until disposal.
    /// </summary>
    private GPPoints __m_VCL_Path; 
    
    [Browsable(true)]
    [Description("Array of path points to be used for the path gradient brushes.")]
    
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
    public virtual Ixvotix.BasicLab.GPPoints Path
    {
        get { return __m_VCL_Path; }
        set
        {
            // The old child is detached, and a copy of the given value is built as the new child.
            // Then the old child and the caller's object are both disposed, so the passed value
            // must not be reused.
            IDisposable Temp = __m_VCL_Path; Remove_VCL_Child( __m_VCL_Path );
            __m_VCL_Path = new Ixvotix.BasicLab.GPPoints( this, "Path", value );
            DisposeElement( ref Temp ); value.Dispose(); 
        }
    }
 
    /// <summary>
    /// Owned color-array child, built in every constructor and disposed with this object.
    /// </summary>
    private GPColors __m_VCL_Colors; 
    
    [Browsable(true)]
    [Description("Array of colors to be used for the gradient brushes.")]
    
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
    public virtual Ixvotix.SignalLab.GPColors Colors
    {
        get { return __m_VCL_Colors; }
        set
        {
            // The color array is replaced the same way: copy in, then dispose both the old child
            // and the given value.
            IDisposable Temp = __m_VCL_Colors; Remove_VCL_Child( __m_VCL_Colors );
            __m_VCL_Colors = new Ixvotix.SignalLab.GPColors( this, "Colors", value );
            DisposeElement( ref Temp ); value.Dispose(); 
        }
    }
 
    /// <summary>
    /// Owned center-color child, which itself owns a child point.
    /// </summary>
    private GPCenterColor __m_VCL_CenterColor; 
    
    [Browsable(true)]
    [Description("Specifies the center color of this path gradient brush.")]
    
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
    public virtual Ixvotix.BasicLab.GPCenterColor CenterColor
    {
        get { return __m_VCL_CenterColor; }
        set
        {
            IDisposable Temp = __m_VCL_CenterColor; Remove_VCL_Child( __m_VCL_CenterColor );
            // The copy constructor of GPCenterColor also copies the nested point, so the whole
            // subtree is duplicated before the source is disposed.
            __m_VCL_CenterColor = new Ixvotix.BasicLab.GPCenterColor( this, "CenterColor", value );
            DisposeElement( ref Temp ); value.Dispose(); 
        }
    }
 
    [Browsable(true)]
    [DefaultValue(false)]
    [Description("Specifies whether gamma correction is enabled for this path gradient brush.")]
    
    
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
    public virtual bool GammaCorrection
    {
        // False matches the DefaultValue attribute, so an untouched flag is treated as the
        // default.
        get { return __VCL_Getter_GammaCorrection(false); }
        set
        {
            // Without a handle or storage, storage is created on demand so the write is kept until
            // a native object exists.
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
            {
                 __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }
            if( __VCL_TMP_Storage__ != null ) __VCL_TMP_Storage__.GammaCorrection.Set(value);
            else Ixvotix.BasicLab.LocalImports.GPGradient.LPGDIPlusProperties_o_TLPGPGradient_o_SetProperty_o_GammaCorrection( Get_Own_Handle(), value );
            
            
        }
    }


    /// <summary>
    /// Returns an assigned storage value, else the native value, else the default. For example, a
    /// fresh parameterless instance returns false.
    /// </summary>
    protected Boolean __VCL_Getter_GammaCorrection(Boolean _default_value_)
    {
        
        if ( __VCL_TMP_Storage__ != null ) 
        {
            if( __VCL_TMP_Storage__.GammaCorrection.IsAssigned() )
                return __VCL_TMP_Storage__.GammaCorrection.Get();
        }
        if ( Get_Own_Handle() != IntPtr.Zero )
        {
            return Ixvotix.BasicLab.LocalImports.GPGradient.LPGDIPlusProperties_o_TLPGPGradient_o_GetProperty_o_GammaCorrection( Get_Own_Handle() );
        }
        return _default_value_;
    }

    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        
		// Each child drops its pending values as well, so no child keeps storage its parent has
		// discarded.
		__m_VCL_Path.VCL_DestroyIntStorage();
		__m_VCL_Colors.VCL_DestroyIntStorage();
		__m_VCL_CenterColor.VCL_DestroyIntStorage();
		
        base.VCL_DestroyIntStorage();
    }
    
    void _VCL_InitMembers( IVclContainer container, GPGradient other )
    {
        // A child of a container in storage mode must also defer its writes until native creation.
        if( container != null && container.Get_Has_Storage() ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        
        if( other != null )
        {
            // The children are copied before the flag, and each copy constructor copies its own
            // subtree.
            __m_VCL_Path = new Ixvotix.BasicLab.GPPoints( this, "Path", other.Path );
            __m_VCL_Colors = new Ixvotix.SignalLab.GPColors( this, "Colors", other.Colors );
            __m_VCL_CenterColor = new Ixvotix.BasicLab.GPCenterColor( this, "CenterColor", other.CenterColor );
            
            # region Assigning from instance...
            if( other.__VCL_TMP_Storage__ != null )
            {
                // From a storage-mode source only an assigned flag is copied; otherwise the
                // default still applies.
                if( other.__VCL_TMP_Storage__.GammaCorrection.IsAssigned() ) GammaCorrection = other.__VCL_TMP_Storage__.GammaCorrection.Get();
            }
            else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
            {
                // A source with a handle, or one in storage mode, is read through its getter.
                GammaCorrection = other.GammaCorrection;
            }
            # endregion
        }
        else
        {
             // With no source, all three children are created empty under their property names.
             __m_VCL_Path = new Ixvotix.BasicLab.GPPoints( this, "Path" );
             __m_VCL_Colors = new Ixvotix.SignalLab.GPColors( this, "Colors" );
             __m_VCL_CenterColor = new Ixvotix.BasicLab.GPCenterColor( this, "CenterColor" );
        }
    }
    
    
    public GPGradient() : base()
    {
        // No handle exists here, so storage mode is entered up front.
        __VCL_TMP_Storage__ = new GPGradient.__T_VCL_TMP_STORAGE__();
        
        _VCL_InitMembers( null, null );
    }
    
    
    public GPGradient( Vcl.IVclContainer container ) : base( container )
    {
        
        _VCL_InitMembers( container, null ); 
    }
    public GPGradient( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
    {
        _VCL_InitMembers( container, null ); 
    }
    
    public GPGradient( Vcl.IVclContainer container, string property_name, Ixvotix.BasicLab.GPGradient other ) : base( container, property_name, (Vcl.VclProperty)other )
    {
        _VCL_InitMembers( container, other ); 
    }
    public GPGradient( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
    {
        _VCL_InitMembers( container, null ); 
    }
    
    public GPGradient( Vcl.IVclContainer container, IntPtr handle, Ixvotix.BasicLab.GPGradient other ) : base( container, handle, (Vcl.VclProperty)other )
    {
        _VCL_InitMembers( container, other ); 
    }
    public GPGradient( IntPtr handle ) : base( handle )
    {
        _VCL_InitMembers( null, null );
    } 
    /// <summary>
    /// The finalizer passes false to Dispose, the flag for a call made during collection.
    /// </summary>
    ~GPGradient()
    {
        Dispose( false );
    }

    protected override void __INT_Disposed( bool disposing )
    {
		// All three owned children are disposed before the base teardown, in the order they were
		// created.
		DisposeElement( ref __m_VCL_Path );
		DisposeElement( ref __m_VCL_Colors );
		DisposeElement( ref __m_VCL_CenterColor );

		base.__INT_Disposed( disposing );
    }
}
}
