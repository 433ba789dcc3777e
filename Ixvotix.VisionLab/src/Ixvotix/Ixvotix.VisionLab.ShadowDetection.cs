/*
 * Wraps a native shadow-detection settings object and exposes an output level and a threshold as
 * properties. Each property uses a managed store of pending values when one exists, the native
 * object through P/Invoke when only a handle exists, and fixed defaults otherwise.
 * VCL_PopulateStorage copies native values into the store, and VCL_PopulateFromStorage writes the
 * assigned ones back. Every constructor ends in _VCL_InitMembers, which starts a store when the
 * container has one and copies values from another instance.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix
{
namespace VisionLab
{
namespace LocalImports
{
/// <summary>
/// Native accessors for the two settings, each taking the native instance handle first.
/// </summary>
internal class ShadowDetection
{
    [DllImport( "VSVisionLabPkgD16.bpl" , SetLastError = true )]
    public static extern byte VLBackgroundSubtractor_o_TVLShadowDetection_o_GetProperty_o_OutputLevel( IntPtr _Instance );

    [DllImport( "VSVisionLabPkgD16.bpl" , SetLastError = true )]
    public static extern void VLBackgroundSubtractor_o_TVLShadowDetection_o_SetProperty_o_OutputLevel( IntPtr _Instance , byte _Value );

    [DllImport( "VSVisionLabPkgD16.bpl" , SetLastError = true )]
    public static extern float VLBackgroundSubtractor_o_TVLShadowDetection_o_GetProperty_o_ShadowThreshold( IntPtr _Instance );

    [DllImport( "VSVisionLabPkgD16.bpl" , SetLastError = true )]
    public static extern void VLBackgroundSubtractor_o_TVLShadowDetection_o_SetProperty_o_ShadowThreshold( IntPtr _Instance , float _Value );

}; 


}
}
}
namespace Ixvotix
{
namespace VisionLab
{
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel.Design;
using Vcl;
using Ixvotix.SignalLab;
using Ixvotix.VisionLab.LocalImports;

using Microsoft.Win32;
using System;
using System.Runtime.InteropServices;

///<summary>
/// Class for shadow detection parameters.
///</summary>
[ToolboxItem(false)]
[Description( "Class for shadow detection parameters." )]
public class ShadowDetection : OptionalEnabledPersistent
{
    /// <summary>
    /// Pending values for the two properties, each one marked when assigned so a flush writes only
    /// those values.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage< byte > OutputLevel;
        public VclTmpStorage< float > ShadowThreshold;
    }
    /// <summary>
    /// While non-null, both properties read and write here instead of the native object.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;


    public override bool Get_Has_Storage()
    {
        return ( __VCL_TMP_Storage__ != null );
    }


    /// <summary>
    /// Maps the native class name to this type before any static member is used.
    /// </summary>
    static ShadowDetection()
    {
        TGlobalMap.RegisterVclName( "TVLShadowDetection", "Ixvotix.VisionLab.ShadowDetection" );
    } // ShadowDetection()


    /// <summary>
    /// Calling this empty method forces the static constructor, and with it the name registration,
    /// to run.
    /// </summary>
    static public void ____ForceInit____()
    {
    } // ____ForceInit____();

    
    /// <summary>
    /// Reads the native values into a local store before setting the field, because the getters
    /// read the field first; with no handle, the new store has nothing assigned.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ __VCL_TMP_New_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                __VCL_TMP_New_Storage__.OutputLevel.Set( this.OutputLevel );
                __VCL_TMP_New_Storage__.ShadowThreshold.Set( this.ShadowThreshold );
            }
            __VCL_TMP_Storage__ = __VCL_TMP_New_Storage__;
        }
    
	  	base.VCL_PopulateStorage( InvalidateHandle );
    } // VCL_PopulateStorage
    
    
    public override void VCL_PopulateFromStorage()
    {
        // Flushes only when both a handle and a store exist.
        if( Get_Own_Handle() != IntPtr.Zero && __VCL_TMP_Storage__ != null )
        {
            __T_VCL_TMP_STORAGE__ __VCL_TMP_Local_Storage__ = __VCL_TMP_Storage__;
            // The store is detached before the assignments so the setters reach the native object
            // instead of refilling the store.
            __VCL_TMP_Storage__ = null;
            if( __VCL_TMP_Local_Storage__.OutputLevel.IsAssigned() )
                this.OutputLevel = __VCL_TMP_Local_Storage__.OutputLevel.Get();
            if( __VCL_TMP_Local_Storage__.ShadowThreshold.IsAssigned() )
                this.ShadowThreshold = __VCL_TMP_Local_Storage__.ShadowThreshold.Get();
        }
    
       	base.VCL_PopulateFromStorage();
    } // VCL_PopulateFromStorage
    

    /// <summary>
	///  Pixels for the detected shadow.
    /// </summary>
    [DefaultValue( 127 )]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Pixels for the detected shadow.")]
    [Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual byte OutputLevel
    {
        get
        {
            // Returns 127, matching DefaultValue, only when there is neither a store nor a handle.
            return __VCL_Getter_OutputLevel( 127 );
        } // Getter
        set
        {
            // Creates a store on the first write when no handle exists; while a store exists,
            // writes stay there even if a handle is present.
            if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.OutputLevel.Set( value );
                return;
            }
            

            
            LocalImports.ShadowDetection.VLBackgroundSubtractor_o_TVLShadowDetection_o_SetProperty_o_OutputLevel( Get_Own_Handle(), value );
        } // Setter
    }
    
    /// <summary>
    /// Resolves in this order: store, then native object, then default.
    /// </summary>
    protected byte __VCL_Getter_OutputLevel( byte _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null )
            return __VCL_TMP_Storage__.OutputLevel.Get();
        
        if( Get_Own_Handle() != IntPtr.Zero )
    	    return LocalImports.ShadowDetection.VLBackgroundSubtractor_o_TVLShadowDetection_o_GetProperty_o_OutputLevel( Get_Own_Handle() );
    	
    	return _default_value_;
    }


    /// <summary>
	///  Shadow threshold for the detection.
    /// </summary>
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Shadow threshold for the detection.")]
    [Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual float ShadowThreshold
    {
        get
        {
            // Returns 0 only when there is neither a store nor a handle; the setter follows the
            // same rules as OutputLevel.
            return __VCL_Getter_ShadowThreshold( 0f );
        } // Getter
        set
        {
            if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.ShadowThreshold.Set( value );
                return;
            }
            

            
            LocalImports.ShadowDetection.VLBackgroundSubtractor_o_TVLShadowDetection_o_SetProperty_o_ShadowThreshold( Get_Own_Handle(), value );
        } // Setter
    }
    
    protected float __VCL_Getter_ShadowThreshold( float _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null )
            return __VCL_TMP_Storage__.ShadowThreshold.Get();
        
        if( Get_Own_Handle() != IntPtr.Zero )
    	    return LocalImports.ShadowDetection.VLBackgroundSubtractor_o_TVLShadowDetection_o_GetProperty_o_ShadowThreshold( Get_Own_Handle() );
    	
    	return _default_value_;
    }
    
    
    /// <summary>
    /// Discards pending values without flushing them, then lets the base drop its own.
    /// </summary>
    public override void VCL_DestroyIntStorge()
    {
        __VCL_TMP_Storage__ = null;
    	base.VCL_DestroyIntStorge();
    }

    
    /// <summary>
    /// Starts an empty store when the container holds one, so this object's values also stay
    /// managed-side. If the other instance has a store, only its assigned entries are copied.
    /// Otherwise both values are copied through its getters when it has a handle or reports
    /// storage. The assignments go through this object's setters, so they land in the store when
    /// one exists.
    /// </summary>
    private void _VCL_InitMembers( Vcl.IVclContainer container, ShadowDetection other )
    {
        if( (object)container != null && container.Get_Has_Storage() )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        if( (object)other != null )
        {
            if( other.__VCL_TMP_Storage__ != null )
            {
                if( other.__VCL_TMP_Storage__.OutputLevel.IsAssigned() )
                    this.OutputLevel = other.__VCL_TMP_Storage__.OutputLevel.Get();
                if( other.__VCL_TMP_Storage__.ShadowThreshold.IsAssigned() )
                    this.ShadowThreshold = other.__VCL_TMP_Storage__.ShadowThreshold.Get();
            }
            else if( other.Get_Has_Storage() || (other.Get_Own_Handle() != IntPtr.Zero ) )
            {
                this.OutputLevel = other.OutputLevel;
                this.ShadowThreshold = other.ShadowThreshold;
            }
        }
	} // _VCL_InitMembers

    public ShadowDetection() : base()
    {
        // The store is created before member setup, so values set later stay managed-side until
        // they are flushed.
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        _VCL_InitMembers( null, null );
    } // ShadowDetection()

    
    /// <summary>
    /// Passes the container so a store is started only when the container has one.
    /// </summary>
    public ShadowDetection( Vcl.IVclContainer container ) : base( container )
    {
        _VCL_InitMembers( container, null );
    } // ShadowDetection()


    public ShadowDetection( Vcl.IVclContainer container , System.String property_name ) : base( container, property_name )
    {
        _VCL_InitMembers( container, null );
    } // ShadowDetection()


    public ShadowDetection( Vcl.IVclContainer container , System.String property_name , ShadowDetection other ) : base( container, property_name, other )
    {
        _VCL_InitMembers( container, other );
    } // ShadowDetection()


    /// <summary>
    /// No other instance is given, so this constructor copies no values.
    /// </summary>
    public ShadowDetection( Vcl.IVclContainer container , IntPtr handle )
    : base( container, handle )
    {
        _VCL_InitMembers( container, null );
    } // ShadowDetection()


    public ShadowDetection( Vcl.IVclContainer container , IntPtr handle , ShadowDetection other )
    : base( container, handle, other )
    {
        _VCL_InitMembers( container, other );
    } // ShadowDetection()


    /// <summary>
    /// With no container, member setup starts no store, so property access depends on the handle
    /// given to the base.
    /// </summary>
    public ShadowDetection( IntPtr handle )
    : base( handle )
    {
        _VCL_InitMembers( null, null );
    } // ShadowDetection()


}; // ShadowDetection

}
}
