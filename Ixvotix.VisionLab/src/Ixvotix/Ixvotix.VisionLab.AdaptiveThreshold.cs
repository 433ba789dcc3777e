/*
 * Wraps a native adaptive-threshold filter object that is reached through P/Invoke entry points,
 * and exposes its four settings as designer-visible properties. Each property uses a managed store
 * of pending values whenever that store exists. With no store it uses the native getter and
 * setter, and with neither store nor handle it returns a fixed default. VCL_PopulateStorage fills
 * the store from the native object, and VCL_PopulateFromStorage writes the assigned values back.
 * Construction loads the library and opens the native object through _VCL_InitializeDefaults, and
 * the enum setting also travels in the integer array built by GetEnumsData and read by
 * SetEnumsData.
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
/// Native entry points, each taking the native instance handle as its first argument; the wrapper
/// class below always passes Get_Own_Handle().
/// </summary>
internal class AdaptiveThreshold
{
    [DllImport( "VSVisionLabPkgD16.bpl" , SetLastError = true )]
    public static extern UInt32 VLAdaptiveThreshold_o_TVLAdaptiveThreshold_o_GetProperty_o_BlockSize( IntPtr _Instance );

    [DllImport( "VSVisionLabPkgD16.bpl" , SetLastError = true )]
    public static extern void VLAdaptiveThreshold_o_TVLAdaptiveThreshold_o_SetProperty_o_BlockSize( IntPtr _Instance , UInt32 _Value );

    [DllImport( "VSVisionLabPkgD16.bpl" , SetLastError = true )]
    public static extern Double VLAdaptiveThreshold_o_TVLAdaptiveThreshold_o_GetProperty_o_Subtract( IntPtr _Instance );

    [DllImport( "VSVisionLabPkgD16.bpl" , SetLastError = true )]
    public static extern void VLAdaptiveThreshold_o_TVLAdaptiveThreshold_o_SetProperty_o_Subtract( IntPtr _Instance , Double _Value );

    [DllImport( "VSVisionLabPkgD16.bpl" , SetLastError = true )]
    public static extern Boolean VLAdaptiveThreshold_o_TVLAdaptiveThreshold_o_GetProperty_o_Inversed( IntPtr _Instance );

    [DllImport( "VSVisionLabPkgD16.bpl" , SetLastError = true )]
    public static extern void VLAdaptiveThreshold_o_TVLAdaptiveThreshold_o_SetProperty_o_Inversed( IntPtr _Instance , Boolean _Value );

    [DllImport( "VSVisionLabPkgD16.bpl" , SetLastError = true )]
    public static extern AdaptiveThresholdType VLAdaptiveThreshold_o_TVLAdaptiveThreshold_o_GetProperty_o_ThresholdType( IntPtr _Instance );

    [DllImport( "VSVisionLabPkgD16.bpl" , SetLastError = true )]
    public static extern void VLAdaptiveThreshold_o_TVLAdaptiveThreshold_o_SetProperty_o_ThresholdType( IntPtr _Instance , AdaptiveThresholdType _Value );

}; 


}
}
}
namespace Ixvotix
{
namespace VisionLab
{
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel.Design;
using Vcl;
using Ixvotix.VideoLab;
using Ixvotix.VisionLab.LocalImports;

using Microsoft.Win32;
using System;
using System.Runtime.InteropServices;

///<summary>
/// Adaptive threshold edge detection.
///</summary>
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VisionLab.AdaptiveThreshold.bmp")]
[Designer("Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design")]
[ToolboxItem(true)]
[Description( "Adaptive threshold edge detection." )]
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
public class AdaptiveThreshold : CommonFilter
{
    /// <summary>
    /// Pending values for the four properties; each entry records whether it was set, so a flush
    /// writes only values that were actually assigned.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage< UInt32 > BlockSize;
        public VclTmpStorage< Double > Subtract;
        public VclTmpStorage< Boolean > Inversed;
        public VclTmpStorage< AdaptiveThresholdType > ThresholdType;
    }

    /// <summary>
    /// When null, properties go to the native object if a handle exists; when non-null, every
    /// getter and setter uses this store instead, even if a handle exists.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;


    /// <summary>
    /// ShadowDetection's member setup queries this on its container to decide whether to start its
    /// own store.
    /// </summary>
    public override bool Get_Has_Storage()
    {
        return ( __VCL_TMP_Storage__ != null );
    }


    /// <summary>
    /// The native class name is registered against this managed type name before any static member
    /// is used, including ____ForceInit____.
    /// </summary>
    static AdaptiveThreshold()
    {
        TGlobalMap.RegisterVclName( "TVLAdaptiveThreshold", "Ixvotix.VisionLab.AdaptiveThreshold" );
    } // AdaptiveThreshold()
    
    
    /// <summary>
    /// Calling this empty method makes the runtime run the static constructor above first;
    /// ModuleInitializer.Run invokes it by reflection for that reason.
    /// </summary>
    static public void ____ForceInit____()
    {
    } // ____ForceInit____();

    
    /// <summary>
    /// Creates the store only if there is none, and copies the current native values into it when a
    /// handle exists; with no handle, the store starts with no entries assigned. Values are read
    /// into a local before the field is set, because the getters read the field first and would
    /// otherwise return values from the empty store. The base call runs in every case.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ __VCL_TMP_New_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                __VCL_TMP_New_Storage__.BlockSize.Set( this.BlockSize );
                __VCL_TMP_New_Storage__.Subtract.Set( this.Subtract );
                __VCL_TMP_New_Storage__.Inversed.Set( this.Inversed );
                __VCL_TMP_New_Storage__.ThresholdType.Set( this.ThresholdType );
            }
            __VCL_TMP_Storage__ = __VCL_TMP_New_Storage__;
        }
    
		base.VCL_PopulateStorage( InvalidateHandle );
    } // VCL_PopulateStorage
    
    
    public override void VCL_PopulateFromStorage()
    {
        // Flushes only when both a handle and a store exist; otherwise the pending values stay
        // where they are.
        if( Get_Own_Handle() != IntPtr.Zero && __VCL_TMP_Storage__ != null )
        {
            __T_VCL_TMP_STORAGE__ __VCL_TMP_Local_Storage__ = __VCL_TMP_Storage__;
            // The field is cleared before the assignments so the setters below send values to the
            // native object instead of writing them back into the store.
            __VCL_TMP_Storage__ = null;
            // Unassigned entries are skipped, so the native object keeps its own value for those
            // properties.
            if( __VCL_TMP_Local_Storage__.BlockSize.IsAssigned() )
                this.BlockSize = __VCL_TMP_Local_Storage__.BlockSize.Get();
            if( __VCL_TMP_Local_Storage__.Subtract.IsAssigned() )
                this.Subtract = __VCL_TMP_Local_Storage__.Subtract.Get();
            if( __VCL_TMP_Local_Storage__.Inversed.IsAssigned() )
                this.Inversed = __VCL_TMP_Local_Storage__.Inversed.Get();
            if( __VCL_TMP_Local_Storage__.ThresholdType.IsAssigned() )
                this.ThresholdType = __VCL_TMP_Local_Storage__.ThresholdType.Get();
        }
    
        base.VCL_PopulateFromStorage();
    } // VCL_PopulateFromStorage
    
    
    /// <summary>
	///  Size of the matrix block for the adaptive threshold
    /// </summary>
    [DefaultValue( 3 )]
	[Description("Size of the matrix block for the adaptive threshold")]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual UInt32 BlockSize
    {
        get
        {
            // Returns 3, matching DefaultValue, only when there is neither a store nor a handle.
            return __VCL_Getter_BlockSize( 3u );
        } // Getter
        set
        {
            // With no handle, the first write creates a store so the value is kept until a native
            // object exists; once a store exists, writes stay in it and return early, even when a
            // handle is present.
            if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.BlockSize.Set( value );
                return;
            }
            

            
            // Reached only when no store exists and a handle is present, since the first branch
            // would otherwise have created a store.
            LocalImports.AdaptiveThreshold.VLAdaptiveThreshold_o_TVLAdaptiveThreshold_o_SetProperty_o_BlockSize( Get_Own_Handle(), value );
        } // Setter
    }
    
    /// <summary>
    /// Resolves in this order: pending store, then native object, then the caller's default.
    /// </summary>
    protected UInt32 __VCL_Getter_BlockSize( UInt32 _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null )
            return __VCL_TMP_Storage__.BlockSize.Get();
        
        if( Get_Own_Handle() != IntPtr.Zero )
    	    return LocalImports.AdaptiveThreshold.VLAdaptiveThreshold_o_TVLAdaptiveThreshold_o_GetProperty_o_BlockSize( Get_Own_Handle() );
    	
    	return _default_value_;
    }


    /// <summary>
	///  Value subtracted from mean or weighted mean.
    /// </summary>
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Value subtracted from mean or weighted mean.")]
    [Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual Double Subtract
    {
        get
        {
            // Returns 0.0 only when there is neither a store nor a handle; the setter below
            // follows the same store-first rules as BlockSize.
            return __VCL_Getter_Subtract( 0.0 );
        } // Getter
        set
        {
            if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Subtract.Set( value );
                return;
            }
            

            
            LocalImports.AdaptiveThreshold.VLAdaptiveThreshold_o_TVLAdaptiveThreshold_o_SetProperty_o_Subtract( Get_Own_Handle(), value );
        } // Setter
    }
    
    protected Double __VCL_Getter_Subtract( Double _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null )
            return __VCL_TMP_Storage__.Subtract.Get();
        
        if( Get_Own_Handle() != IntPtr.Zero )
    	    return LocalImports.AdaptiveThreshold.VLAdaptiveThreshold_o_TVLAdaptiveThreshold_o_GetProperty_o_Subtract( Get_Own_Handle() );
    	
    	return _default_value_;
    }


    /// <summary>
	///  Inverse the output.
    /// </summary>
    [DefaultValue( false )]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Description("Inverse the output.")]
    [Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual Boolean Inversed
    {
        get
        {
            // Returns false only when there is neither a store nor a handle.
            return __VCL_Getter_Inversed( false );
        } // Getter
        set
        {
            if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Inversed.Set( value );
                return;
            }
            

            
            LocalImports.AdaptiveThreshold.VLAdaptiveThreshold_o_TVLAdaptiveThreshold_o_SetProperty_o_Inversed( Get_Own_Handle(), value );
        } // Setter
    }
    
    protected Boolean __VCL_Getter_Inversed( Boolean _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null )
            return __VCL_TMP_Storage__.Inversed.Get();
        
        if( Get_Own_Handle() != IntPtr.Zero )
    	    return LocalImports.AdaptiveThreshold.VLAdaptiveThreshold_o_TVLAdaptiveThreshold_o_GetProperty_o_Inversed( Get_Own_Handle() );
    	
    	return _default_value_;
    }


    /// <summary>
	///  The threshold type.
    /// </summary>
    [DefaultValue( AdaptiveThresholdType.Mean )]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Description("The threshold type.")]
    [Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual AdaptiveThresholdType ThresholdType
    {
        get
        {
            // Returns Mean only when there is neither a store nor a handle; this property is also
            // carried in the array from GetEnumsData.
            return __VCL_Getter_ThresholdType( AdaptiveThresholdType.Mean );
        } // Getter
        set
        {
            if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.ThresholdType.Set( value );
                return;
            }
            

            
            LocalImports.AdaptiveThreshold.VLAdaptiveThreshold_o_TVLAdaptiveThreshold_o_SetProperty_o_ThresholdType( Get_Own_Handle(), value );
        } // Setter
    }
    
    protected AdaptiveThresholdType __VCL_Getter_ThresholdType( AdaptiveThresholdType _default_value_ )
    {
        if( __VCL_TMP_Storage__ != null )
            return __VCL_TMP_Storage__.ThresholdType.Get();
        
        if( Get_Own_Handle() != IntPtr.Zero )
    	    return LocalImports.AdaptiveThreshold.VLAdaptiveThreshold_o_TVLAdaptiveThreshold_o_GetProperty_o_ThresholdType( Get_Own_Handle() );
    	
    	return _default_value_;
    }

    /// <summary>
    /// Reads come from the base, but writes go through __VCL_SetBinaryDataProperty; the property is
    /// hidden from the property grid but still marked for serialization.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue( null )]
    public override VclBinaryData InternalData
    {
        get
        {
    		return base.InternalData;
        } // Getter
    
		set
		{
		    __VCL_SetBinaryDataProperty( value );
		}
    }

    
    /// <summary>
    /// Puts this class's enum first and then the base class's values, so index 0 is ThresholdType.
    /// For example, base data [2, 0] with ThresholdType cast to 1 gives [1, 2, 0]. With no base
    /// data, the result is null when ThresholdType casts to 0, and otherwise a one-element array.
    /// </summary>
    public override int[] GetEnumsData()
    {
    	int[] prev_data = base.GetEnumsData();
    	int count = 1;
    	if( prev_data != null )
        	count += prev_data.Length;
    
    	int[] res = new int[ count ];
    
    	bool IsEmpty = true;
    
    	res[ 0 ] = (int) this.ThresholdType;
    	if( (int) this.ThresholdType != 0 )
			IsEmpty = false;
    
    	// When base data exists, the array is returned even if ThresholdType is 0, so each base
    	// entry keeps its position after index 0.
    	if( prev_data != null )
			for( int i = 0; i < prev_data.Length; ++i )
				res[ i + 1 ] = prev_data[ i ];
    	else if( IsEmpty )
			return null;
		
		return res;
    }
    
    
    /// <summary>
    /// Reads in the order GetEnumsData writes: the entry at start_index becomes ThresholdType, and
    /// the base is given the rest from start_index + 1. An index at or past the end returns before
    /// the base is called, so neither this value nor any base value changes.
    /// </summary>
    public override void SetEnumsData( int[] enums, int start_index )
    {
        if( start_index >= enums.Length )
            return;
    
        this.ThresholdType = (AdaptiveThresholdType) enums[ start_index ];
    
    	base.SetEnumsData( enums, start_index + 1 );
    }
    
    
    /// <summary>
    /// Drops the pending values without writing them to the native object, then lets the base drop
    /// its own.
    /// </summary>
    public override void VCL_DestroyIntStorge()
    {
        __VCL_TMP_Storage__ = null;
    	base.VCL_DestroyIntStorge();
    }

    /// <summary>
    /// Does nothing while m_InUpdate is non-zero; otherwise it opens the native object and, unless
    /// FromAddRange is true, discards the pending store.
    /// </summary>
    public override void MakeVCLInstance( bool FromAddRange )
    {
		if( m_InUpdate != 0 )
			return;
    
      	_VCL_InitializeDefaults( false, false );
    
		if( !FromAddRange )
			VCL_DestroyIntStorge();
    } // MakeVCLInstance

    /// <summary>
    /// Package loads the libraries only while its cached handle is zero and returns that handle;
    /// the caller here ignores the return value.
    /// </summary>
    private static IntPtr _LoadVCLLibrary_()
    {
        return Package.Get_Package();

    } // _LoadVCLLibrary_()

    /// <summary>
    /// Loads the library before any native call, opens the native object unless Opened is true,
    /// then calls the base with Opened set to true so the base does not open it again. The third
    /// OpenVcl argument is true in design mode or when m_InUpdate is zero.
    /// </summary>
    protected void _VCL_InitializeDefaults ( bool FormInitSection, bool Opened )
    {
        _LoadVCLLibrary_();

        if( !Opened )
    	    OpenVcl( "TVLAdaptiveThreshold", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );

		base._VCL_InitializeDefaults( FormInitSection, true );
    }


	/// <summary>
	///  AdaptiveThreshold constructor
	/// </summary>
    public AdaptiveThreshold() : base( null, null, true )
    {
        // This constructor does not raise m_InUpdate around initialization, unlike the container
        // and root constructors.
        _VCL_InitializeDefaults( false, false );
    } // AdaptiveThreshold()

	public AdaptiveThreshold( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// Raising m_InUpdate here makes the third OpenVcl argument follow m_FromDesignMode alone;
		// the counter is lowered again afterwards.
		m_InUpdate++;

		// A non-null root is passed as FormInitSection.
		_VCL_InitializeDefaults( root != null, false );

		m_InUpdate--;
	} // AdaptiveThreshold()

	public AdaptiveThreshold( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		m_InUpdate++;

		// A non-null container is passed as FormInitSection.
		_VCL_InitializeDefaults( container != null, false );

		m_InUpdate--;
	} // AdaptiveThreshold()

	public AdaptiveThreshold( bool FormInitSection ) : base( null, null, false )
	{
		// No update counter is raised, and the caller's flag goes straight through.
		_VCL_InitializeDefaults( FormInitSection, false );
	} // AdaptiveThreshold()

	public AdaptiveThreshold( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// Raises m_InLayerUpdate rather than m_InUpdate, and derives the first argument from root
		// in the same way as the single-root constructor.
		m_InLayerUpdate++;

		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate--;
	} // AdaptiveThreshold()

	/// <summary>
	/// Performs no native initialization, leaving that step to the deriving class.
	/// </summary>
	protected AdaptiveThreshold( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default )
	{
	} // AdaptiveThreshold

}; // AdaptiveThreshold

}
}
