/*
 * Declares the legend group wrapper types and the custom legend item collection that
 * LegendGroupCollectionItem holds. LegendGroup and CustomLegendGroup add nothing to
 * BasicLegendGroup beyond registering their native class names and passing each constructor
 * through. CustomLegendItem owns a VclBrush child and a VclPen child. It follows the same pattern
 * as LegendGroupCollectionItem: create in _VCL_InitMembers, replace by copy in the setters,
 * rebuild in VCLUpdate and dispose in __INT_Disposed. CustomLegendItems is the typed collection
 * whose CreateInstance overloads produce those items. The nested LocalImports class declares the
 * native Brush and Pen getters and setters.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Vcl;
using Ixvotix.PlotLab.LocalImports;
using System.Collections.Generic;

namespace Ixvotix.PlotLab
{
[ System.ComponentModel.ToolboxItem(false)]
[ Description( "Visual Legend group of a display class." ) ]
public class LegendGroup : BasicLegendGroup
{
    static LegendGroup()
    {
		// Runs once before first use and pairs the native name TSLLegendGroup with this type's
		// full name in Vcl.TGlobalMap.
		Vcl.TGlobalMap.RegisterVclName("TSLLegendGroup", "Ixvotix.PlotLab.LegendGroup" ); 
    }
    
	public static new void ____ForceInit____()
    {
    }

	/// <summary>
	/// Every constructor passes its arguments unchanged to the matching BasicLegendGroup
	/// constructor; this class keeps no per-instance state.
	/// </summary>
	public LegendGroup() : base() {}
    public LegendGroup( IVclContainer container ) : base( container ) {}
    public LegendGroup( IVclContainer container, string property_name ) : base( container, property_name ) {}
    public LegendGroup( IVclContainer container, string property_name, LegendGroup other ) : base( container, property_name, other ) {}
    public LegendGroup( IVclContainer container, IntPtr handle ) : base( container, handle ) {}
    public LegendGroup( IVclContainer container, IntPtr handle, LegendGroup other ) : base( container, handle, other ) {}
    public LegendGroup( IntPtr handle ) : base( handle ) {}
}

/// <summary>
/// The type that LegendGroupCollectionItem builds for its LegendGroup child.
/// </summary>
[ System.ComponentModel.ToolboxItem(false)]
[ Description( "Custom legend group." ) ]
public class CustomLegendGroup : LegendGroup
{
    static CustomLegendGroup()
    {
		// Pairs the native name TSLCustomLegendGroup with this type in Vcl.TGlobalMap once, before
		// first use.
		Vcl.TGlobalMap.RegisterVclName("TSLCustomLegendGroup", "Ixvotix.PlotLab.CustomLegendGroup" ); 
    }
    
	public static new void ____ForceInit____()
    {
    }

	public CustomLegendGroup() : base() {}
    public CustomLegendGroup( IVclContainer container ) : base( container ) {}
    public CustomLegendGroup( IVclContainer container, string property_name ) : base( container, property_name ) {}
    /// <summary>
    /// The copy constructors accept only another CustomLegendGroup as source and pass it on to
    /// LegendGroup.
    /// </summary>
    public CustomLegendGroup( IVclContainer container, string property_name, CustomLegendGroup other ) : base( container, property_name, other ) {}
    public CustomLegendGroup( IVclContainer container, IntPtr handle ) : base( container, handle ) {}
    public CustomLegendGroup( IVclContainer container, IntPtr handle, CustomLegendGroup other ) : base( container, handle, other ) {}
    public CustomLegendGroup( IntPtr handle ) : base( handle ) {}
}

namespace LocalImports
{
	/// <summary>
	/// Brush and Pen cross as raw IntPtr values; wrapping them in VclBrush and VclPen is left to
	/// callers.
	/// </summary>
	internal class CustomLegendItem
	{
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLCustomLegendItem_o_GetProperty_o_Brush", SetLastError = true)]
		public static extern IntPtr SLLegendView_o_TSLCustomLegendItem_o_GetProperty_o_Brush( IntPtr _Instance );  

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLCustomLegendItem_o_SetProperty_o_Brush", SetLastError = true)]
		public static extern void SLLegendView_o_TSLCustomLegendItem_o_SetProperty_o_Brush( IntPtr _Instance, IntPtr _Value );  

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLCustomLegendItem_o_GetProperty_o_Pen", SetLastError = true)]
		public static extern IntPtr SLLegendView_o_TSLCustomLegendItem_o_GetProperty_o_Pen( IntPtr _Instance );  

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLCustomLegendItem_o_SetProperty_o_Pen", SetLastError = true)]
		public static extern void SLLegendView_o_TSLCustomLegendItem_o_SetProperty_o_Pen( IntPtr _Instance, IntPtr _Value );  

	}
}

/// <summary>
/// A legend item with its own brush and pen, built on DisplayCollectionItem.
/// </summary>
[ ToolboxItem( false ) ]
[ Description( "Custom legend item." ) ]
public class CustomLegendItem : DisplayCollectionItem
{
    static CustomLegendItem()
    {
		// Pairs the native name TSLCustomLegendItem with this type in Vcl.TGlobalMap once, before
		// first use.
		Vcl.TGlobalMap.RegisterVclName("TSLCustomLegendItem", "Ixvotix.PlotLab.CustomLegendItem" ); 
    }
    
	public static new void ____ForceInit____()
    {
    }

    /// <summary>
    /// Created in every constructor by _VCL_InitMembers under the property name Brush, and replaced
    /// as a whole by the setter and by VCLUpdate.
    /// </summary>
    VclBrush __m_VCL_Brush;
    [ Description( "Specifies the Brush to be used for the legend item." ) ]
    [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    [ Browsable( true ) ]
    [ Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
    public virtual VclBrush Brush 
    { 
        get 
        {
            return __m_VCL_Brush; 
        } 

        // The assigned brush is not kept: a new VclBrush named Brush is built under this item as a
        // copy of value, the old one is detached and disposed, and value is disposed too, so the
        // caller's object is unusable afterwards. A null value reaches value.Dispose and throws
        // NullReferenceException unless the constructor throws first.
        set 
        {
            IDisposable oldElement = __m_VCL_Brush;

            Remove_VCL_Child( __m_VCL_Brush );
            
            __m_VCL_Brush = new VclBrush( this, "Brush", value );
            
            VclProperty.DisposeElement<IDisposable>( ref oldElement );

            value.Dispose();
        } 
    }

    VclPen __m_VCL_Pen;
    [ Description( "Specifies the Pen to be used for the legend item." ) ]
    [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    [ Browsable( true ) ]
    [ Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
    public virtual VclPen Pen 
    { 
        get 
        {
            return __m_VCL_Pen; 
        } 

        // Same sequence for Pen: detach the old pen, build a copy of value named Pen under this
        // item, dispose the old pen, then dispose value.
        set 
        {
            IDisposable oldElement = __m_VCL_Pen;

            Remove_VCL_Child( __m_VCL_Pen );
            
            __m_VCL_Pen = new VclPen( this, "Pen", value );
            
            VclProperty.DisposeElement<IDisposable>( ref oldElement );

            value.Dispose();
        } 
    }

    /// <summary>
    /// Forwards to brush and pen before the base; every constructor sets both fields.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __m_VCL_Brush.VCL_DestroyIntStorage();
        __m_VCL_Pen.VCL_DestroyIntStorage();
    	base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// With a source item, the brush and pen are copied from it; otherwise both start from owner
    /// and property name only. container is not read here.
    /// </summary>
    void _VCL_InitMembers( IVclContainer container, CustomLegendItem other )
    {
        if( other != null )
        {
            __m_VCL_Brush = new VclBrush( this, "Brush", other.Brush );
            __m_VCL_Pen = new VclPen( this, "Pen", other.Pen );
        }
        else
        {
            __m_VCL_Brush = new VclBrush( this, "Brush" );
            __m_VCL_Pen = new VclPen( this, "Pen" );
        }
    }

    public CustomLegendItem() : base()
    {
       _VCL_InitMembers( null, null );
    }

    public CustomLegendItem( IVclContainer container ) : base( container )
    {
       _VCL_InitMembers( container, null );
    }

    public CustomLegendItem( IVclContainer container, string property_name ) : base( container, property_name )
    {
       _VCL_InitMembers( container, null );
    }

    public CustomLegendItem( IVclContainer container, string property_name, CustomLegendItem other ) : base( container, property_name, other )
    {
       _VCL_InitMembers( container, other );
    }

    public CustomLegendItem( IVclContainer container, IntPtr handle ) : base( container, handle )
    {
       _VCL_InitMembers( container, null );
    }

    public CustomLegendItem( IVclContainer container, IntPtr handle, CustomLegendItem other ) : base( container, handle, other )
    {
       _VCL_InitMembers( container, other );
    }

    public CustomLegendItem( IntPtr handle ) : base( handle )
    {
       _VCL_InitMembers( null, null );
    }
    
    /// <summary>
    /// Finalizer path: calls Dispose with false.
    /// </summary>
    ~CustomLegendItem()
	{
      this.Dispose( false );
	}

	/// <summary>
	/// Disposes the brush, then the pen, then lets the base clean up.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
    {
        VclProperty.DisposeElement<VclBrush>( ref __m_VCL_Brush );
        VclProperty.DisposeElement<VclPen>( ref __m_VCL_Pen );

        base.__INT_Disposed( disposing );
    }

    /// <summary>
    /// After the base update, the brush and pen are rebuilt empty under their property names, and
    /// any settings held in the old wrappers are not carried over. The old wrappers are detached
    /// first and disposed only after their replacements exist.
    /// </summary>
    public override void VCLUpdate()
    {
        base.VCLUpdate();
        {
            IDisposable oldElement = __m_VCL_Brush;

            Remove_VCL_Child( __m_VCL_Brush );
        
            __m_VCL_Brush = new VclBrush( this, "Brush" );
            
            VclProperty.DisposeElement<IDisposable>( ref oldElement );
        }

        {
            IDisposable oldElement = __m_VCL_Pen;

            Remove_VCL_Child( __m_VCL_Pen );
        
            __m_VCL_Pen = new VclPen( this, "Pen" );
            
            VclProperty.DisposeElement<IDisposable>( ref oldElement );
        }

    }

}

/// <summary>
/// Typed collection of CustomLegendItem, used as the Items child of LegendGroupCollectionItem.
/// </summary>
[ Editor("CustomLegendItemsCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
public class CustomLegendItems :  VclCollectionProperty<CustomLegendItem>
{
    static CustomLegendItems()
    {
		// Pairs the native name TSLCustomLegendItems with this type in Vcl.TGlobalMap once, before
		// first use.
		Vcl.TGlobalMap.RegisterVclName("TSLCustomLegendItems", "Ixvotix.PlotLab.CustomLegendItems" ); 
    }
    
	public static new void ____ForceInit____()
    {
    }
   
	/// <summary>
	/// Each overload builds a CustomLegendItem through the constructor of the same shape; the
	/// overload taking an IntPtr wraps an existing native item.
	/// </summary>
	protected override CustomLegendItem CreateInstance()
	{
		return new CustomLegendItem();
	}

	protected override CustomLegendItem CreateInstance( IntPtr CollectionItem )
	{
		return new CustomLegendItem( CollectionItem );
	}

	protected override CustomLegendItem CreateInstance( IVclContainer container, string property_name, CustomLegendItem other )
	{
		return new CustomLegendItem( container, property_name, other );
	}

	protected override CustomLegendItem CreateInstance( IVclContainer container, IntPtr handle, CustomLegendItem other )
	{
		return new CustomLegendItem( container, handle, other );
	}

    /// <summary>
    /// Hides the base indexer with one typed to CustomLegendItem; reads and writes go through
    /// GetItem and SetItem.
    /// </summary>
    new public CustomLegendItem this[ int index ]
    {
      get { return GetItem( index ); }
      set { SetItem( index, value ); }
    }

	/// <summary>
	/// Internal shortcut that returns base.IntAdd directly, without a cast.
	/// </summary>
	internal CustomLegendItem IntAdd()
	{ 
		return base.IntAdd();
	}

    /// <summary>
    /// These members only narrow the base collection methods to CustomLegendItem and forward them
    /// without extra checks.
    /// </summary>
    public void Insert( int index, CustomLegendItem value ) { base.Insert( index, value ); }

    public override void Add( System.Int32 count ) { base.Add( count ); }

    public CustomLegendItem Add() { return base.Add(); }

    public void Add( CustomLegendItem value ) { base.Add( value ); }

    public void AddRange( CustomLegendItem[] value ) { base.AddRange( value ); }

    public void Remove( CustomLegendItem value ) { base.Remove( value ); }

    public void Remove( int index ) { base.Remove( index ); }

    public int IndexOf( CustomLegendItem value ) { return List.IndexOf( value ); }
    
    /// <summary>
    /// Constructors forward unchanged to the base; the copy constructors take another
    /// CustomLegendItems as source.
    /// </summary>
    public CustomLegendItems() : base() {}
    public CustomLegendItems( IVclContainer container ) : base( container ) {}
    public CustomLegendItems( IVclContainer container, string property_name ) : base( container, property_name ) {}
    public CustomLegendItems( IVclContainer container, string property_name, CustomLegendItems other ) : base( container, property_name, other ) {}
    public CustomLegendItems( IVclContainer container, IntPtr handle ) : base( container, handle ) {}
    public CustomLegendItems( IVclContainer container, IntPtr handle, CustomLegendItems other ) : base( container, handle, other ) {}
    public CustomLegendItems( IntPtr handle ) : base( handle ) {}
};
}
