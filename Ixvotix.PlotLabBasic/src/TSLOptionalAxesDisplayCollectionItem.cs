/*
 * Keeps two integer axis indexes for one display collection item, either buffered in a temporary
 * storage object or passed to a native object through handle-based import calls. With no native
 * handle, the setters create the storage and record values there. The getters read an assigned
 * stored value first, then the native object, and otherwise return 0. VCL_PopulateStorage copies
 * the native values into new storage, and VCL_PopulateFromStorage later writes the assigned ones
 * back and drops the storage. Constructors can copy both indexes from another item, taking its
 * buffered or its live values.
 */
using Vcl;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using Ixvotix.PlotLab;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab
{
// Type: TSLOptionalAxesDisplayCollectionItem
[ToolboxItem(false)]
[Description("Optional (Visible/Invisible) display axis collection item.")]
public class OptionalAxesDisplayCollectionItem : OptionalDisplayCollectionItem
{


    #region Vcl.IVclTmpStorage
    /// <summary>
    /// Buffer for values set while properties cannot go to the native object; each field tracks
    /// whether it was assigned, so only assigned values are copied or written back.
    /// </summary>
    class __T_VCL_TMP_STORAGE__
    {
        
        public VclTmpStorage<int> XAxisIndex;
        public VclTmpStorage<int> YAxisIndex;
        public __T_VCL_TMP_STORAGE__() { }
    }
    #endregion
    /// <summary>
    /// Null means the properties read and write the native object directly; non-null means reads
    /// and writes use this buffer, even if a handle exists.
    /// </summary>
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    
	static OptionalAxesDisplayCollectionItem()
	{
		TGlobalMap.RegisterVclName( "TSLOptionalAxesDisplayCollectionItem", "Ixvotix.PlotLab.OptionalAxesDisplayCollectionItem" );
	}
	
	/// <summary>
	/// Has no body; calling it makes sure the static constructor and its name registration have
	/// run.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}
	
    public override bool  Get_Has_Storage()
    {
        return !( __VCL_TMP_Storage__ == null );
    }

    /// <summary>
    /// Existing storage is kept as is, so earlier buffered values are not overwritten by native
    /// ones; without a handle the new storage stays empty and the getters fall back to 0.
    /// </summary>
    public override void  VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( ( __VCL_TMP_Storage__ == null ) )
        {
            __T_VCL_TMP_STORAGE__ para = new __T_VCL_TMP_STORAGE__();
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                para.XAxisIndex.Set( XAxisIndex );
                para.YAxisIndex.Set( YAxisIndex );
            }
            // Assigned only after the reads above, because while storage is null the getters read
            // the native object; set earlier, they would see empty storage and return 0.
            __VCL_TMP_Storage__ = para;
        }

        // The base class is called after this class's fields, so inherited properties are
        // snapshotted as well.
        base.VCL_PopulateStorage( InvalidateHandle );
    }
    //---------------------------------------------------------------------
    public override void  VCL_PopulateFromStorage()
    {
        var Handle = this.Get_Own_Handle();
        // Without a handle nothing is written back and the storage stays, so this can be called
        // again once a handle exists.
        if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
        {
            __T_VCL_TMP_STORAGE__ para = __VCL_TMP_Storage__;
            // Cleared before the setters run, so they send the values to the native object instead
            // of back into this storage.
            __VCL_TMP_Storage__ = null;

            if( para.XAxisIndex.IsAssigned() )
                XAxisIndex = para.XAxisIndex.Get();
            if( para.YAxisIndex.IsAssigned() )
                YAxisIndex = para.YAxisIndex.Get();
        }

        base.VCL_PopulateFromStorage();
    }
    //---------------------------------------------------------------------

	// Method: Create
	//
	// Object Inspector Constructor
	public OptionalAxesDisplayCollectionItem()
	{
		// This constructor always starts buffered, so values set before a handle exists are kept
		// until VCL_PopulateFromStorage.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers(	null, null );
	}
	
	//---------------------------------------------------------------------
	// Method: Create
	//
	public OptionalAxesDisplayCollectionItem( IVclContainer container )
         : base( container )
	{
		_VCL_InitMembers(	container, null );
	}
	
	//---------------------------------------------------------------------
	// Method: Create
	//
	public OptionalAxesDisplayCollectionItem( IVclContainer container, String property_name )
         : base( container, property_name )
	{
		_VCL_InitMembers(	container, null );
	}
	
	//---------------------------------------------------------------------
	// Method: Create
	//
	public OptionalAxesDisplayCollectionItem( IVclContainer container, String property_name, OptionalAxesDisplayCollectionItem other )
         : base( container, property_name, other )
	{
		_VCL_InitMembers(	container, other );
	}
	
	//---------------------------------------------------------------------
	// Method: Create
	//
	public OptionalAxesDisplayCollectionItem( IVclContainer container, IntPtr handle )
         : base( container, handle )
	{
		_VCL_InitMembers(	container, null );
	}
	
	//---------------------------------------------------------------------
	// Method: Create
	//
	public OptionalAxesDisplayCollectionItem( IVclContainer container, IntPtr handle, OptionalAxesDisplayCollectionItem other )
         : base( container, handle, other )
	{
		_VCL_InitMembers(	container, other );
	}
	
	//---------------------------------------------------------------------
	// Method: Create
	//
	public OptionalAxesDisplayCollectionItem( IntPtr handle )
         : base( handle )
	{
		_VCL_InitMembers(	null, null );
	}

    [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
    [Browsable(true)]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    public virtual int XAxisIndex
    {
        get
        {
			return __VCL_Getter_XAxisIndex( 0 );
        }
        set
        {
            // With neither a handle nor storage the value would have nowhere to go, so storage is
            // created to hold it.
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.XAxisIndex.Set( value );
                return ;
            }

            // Reached only when a handle exists and nothing is being buffered.
            Ixvotix.PlotLab.LocalImports.OptionalAxesDisplayCollectionItem.SLDataDisplay_o_TSLOptionalAxesDisplayCollectionItem_o_SetProperty_o_XAxisIndex( this.Get_Own_Handle(),  value );
        }
    }
    /// <summary>
    /// Order of lookup: an assigned stored value, then the native value, then the argument; for
    /// example, a fresh item with no handle and nothing set returns 0.
    /// </summary>
    protected int __VCL_Getter_XAxisIndex( int _default_value_ )
    {
		if( ( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.XAxisIndex.IsAssigned() ) )
			return __VCL_TMP_Storage__.XAxisIndex.Get();

        if( ( Get_Own_Handle() != IntPtr.Zero ) )
            return Ixvotix.PlotLab.LocalImports.OptionalAxesDisplayCollectionItem.SLDataDisplay_o_TSLOptionalAxesDisplayCollectionItem_o_GetProperty_o_XAxisIndex( this.Get_Own_Handle() );

        return _default_value_;
    }

    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [Browsable(true)]
    [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
    public virtual int YAxisIndex
    {
        get
        {
			return __VCL_Getter_YAxisIndex( 0 );
        }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.YAxisIndex.Set( value );
                return ;
            }

            Ixvotix.PlotLab.LocalImports.OptionalAxesDisplayCollectionItem.SLDataDisplay_o_TSLOptionalAxesDisplayCollectionItem_o_SetProperty_o_YAxisIndex( this.Get_Own_Handle(),  value );
        }
    }
    /// <summary>
    /// Same lookup order as the XAxisIndex getter, for the Y index.
    /// </summary>
    protected int __VCL_Getter_YAxisIndex( int _default_value_ )
    {
		if( ( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.YAxisIndex.IsAssigned() ) )
			return __VCL_TMP_Storage__.YAxisIndex.Get();

        if( ( Get_Own_Handle() != IntPtr.Zero ) )
            return Ixvotix.PlotLab.LocalImports.OptionalAxesDisplayCollectionItem.SLDataDisplay_o_TSLOptionalAxesDisplayCollectionItem_o_GetProperty_o_YAxisIndex( this.Get_Own_Handle() );

        return _default_value_;
    }

    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [Browsable(false)]
    [DefaultValue( null )]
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
    /// Discards any buffered indexes without writing them to the native object.
    /// </summary>
    public override void  VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;

        base.VCL_DestroyIntStorage();
    }

	//---------------------------------------------------------------------
    void _VCL_InitMembers(	IVclContainer container, OptionalAxesDisplayCollectionItem other )
	{
		// A buffering container makes this item buffer too, so values copied below land in
		// storage.
		if( ( container != null ) && container.Get_Has_Storage() )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if( other != null )
		{
			// Only values the other item actually assigned are copied; the rest keep this item's
			// defaults.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.XAxisIndex.IsAssigned() )
					XAxisIndex = other.__VCL_TMP_Storage__.XAxisIndex.Get();
				if( other.__VCL_TMP_Storage__.YAxisIndex.IsAssigned() )
					YAxisIndex = other.__VCL_TMP_Storage__.YAxisIndex.Get();
			}
			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
			{
				XAxisIndex = other.XAxisIndex;
				YAxisIndex = other.YAxisIndex;
			}
		}
	}
} // Class

} // Namespace
