/*
 * Wraps a native collection of legend groups. LocalImports.LegendGroupCollectionItem declares the
 * native getters and setters for an item's LegendGroup and Items. LegendGroupCollection is the
 * typed collection; its four CreateInstance overloads each build a LegendGroupCollectionItem
 * through the constructor of the same shape. Each LegendGroupCollectionItem owns a
 * CustomLegendGroup child and a CustomLegendItems child: it creates both in _VCL_InitMembers,
 * replaces them by copy in the property setters, rebuilds them in VCLUpdate and disposes them in
 * __INT_Disposed.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Vcl;
using Ixvotix.PlotLab.LocalImports;
using System.Collections.Generic;

namespace Ixvotix.PlotLab.LocalImports
{
	/// <summary>
	/// Native item pointers and property values cross as IntPtr, so wrapping them in managed
	/// objects is left to callers.
	/// </summary>
	internal class LegendGroupCollectionItem
	{
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLLegendGroupCollectionItem_o_GetProperty_o_LegendGroup", SetLastError = true)]
		public static extern IntPtr SLLegendView_o_TSLLegendGroupCollectionItem_o_GetProperty_o_LegendGroup( IntPtr _Instance );  

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLLegendGroupCollectionItem_o_SetProperty_o_LegendGroup", SetLastError = true)]
		public static extern void SLLegendView_o_TSLLegendGroupCollectionItem_o_SetProperty_o_LegendGroup( IntPtr _Instance, IntPtr _Value );  

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLLegendGroupCollectionItem_o_GetProperty_o_Items", SetLastError = true)]
		public static extern IntPtr SLLegendView_o_TSLLegendGroupCollectionItem_o_GetProperty_o_Items( IntPtr _Instance );  

		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLLegendView_o_TSLLegendGroupCollectionItem_o_SetProperty_o_Items", SetLastError = true)]
		public static extern void SLLegendView_o_TSLLegendGroupCollectionItem_o_SetProperty_o_Items( IntPtr _Instance, IntPtr _Value );  

	}
}

namespace Ixvotix.PlotLab
{
[ Editor("LegendGroupCollectionCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
public class LegendGroupCollection :  VclCollectionProperty<LegendGroupCollectionItem>
{
    static LegendGroupCollection()
    {
		// Runs once before first use and pairs the native name TSLLegendGroupCollection with this
		// type's full name in Vcl.TGlobalMap.
		Vcl.TGlobalMap.RegisterVclName("TSLLegendGroupCollection", "Ixvotix.PlotLab.LegendGroupCollection" ); 
    }
    
	public static new void ____ForceInit____()
    {
    }
   
	/// <summary>
	/// Each overload forwards its arguments unchanged to the LegendGroupCollectionItem constructor
	/// of the same shape; the overload taking an IntPtr wraps an existing native collection item.
	/// </summary>
	protected override LegendGroupCollectionItem CreateInstance()
	{
		return new LegendGroupCollectionItem();
	}

	protected override LegendGroupCollectionItem CreateInstance( IntPtr CollectionItem )
	{
		return new LegendGroupCollectionItem( CollectionItem );
	}

	protected override LegendGroupCollectionItem CreateInstance( IVclContainer container, string property_name, LegendGroupCollectionItem other )
	{
		return new LegendGroupCollectionItem( container, property_name, other );
	}

	protected override LegendGroupCollectionItem CreateInstance( IVclContainer container, IntPtr handle, LegendGroupCollectionItem other )
	{
		return new LegendGroupCollectionItem( container, handle, other );
	}

    /// <summary>
    /// Hides the base indexer with one typed to LegendGroupCollectionItem; reads and writes go
    /// through GetItem and SetItem.
    /// </summary>
    new public LegendGroupCollectionItem this[ int index ]
    {
      get { return GetItem( index ); }
      set { SetItem( index, value ); }
    }

	/// <summary>
	/// Typed internal shortcut over base.IntAdd; the cast throws InvalidCastException if the base
	/// returns an object of another type.
	/// </summary>
	internal LegendGroupCollectionItem IntAdd()
	{ 
		return (LegendGroupCollectionItem)base.IntAdd();
	}

    /// <summary>
    /// These members only narrow the base collection methods to LegendGroupCollectionItem and
    /// forward them without extra checks.
    /// </summary>
    public void Insert( int index, LegendGroupCollectionItem value ) { base.Insert( index, value ); }

    public override void Add( System.Int32 count ) { base.Add( count ); }

    public LegendGroupCollectionItem Add() { return base.Add(); }

    public void Add( LegendGroupCollectionItem value ) { base.Add( value ); }

    public void AddRange( LegendGroupCollectionItem[] value ) { base.AddRange( value ); }

    public void Remove( LegendGroupCollectionItem value ) { base.Remove( value ); }

    public void Remove( int index ) { base.Remove( index ); }

    public int IndexOf( LegendGroupCollectionItem value ) { return List.IndexOf( value ); }
    
    public LegendGroupCollection() : base() {}
    public LegendGroupCollection( IVclContainer container ) : base( container ) {}
    public LegendGroupCollection( IVclContainer container, string property_name ) : base( container, property_name ) {}
    public LegendGroupCollection( IVclContainer container, string property_name, LegendGroupCollection other ) : base( container, property_name, other ) {}
    public LegendGroupCollection( IVclContainer container, IntPtr handle ) : base( container, handle ) {}
    public LegendGroupCollection( IVclContainer container, IntPtr handle, LegendGroupCollection other ) : base( container, handle, other ) {}
    public LegendGroupCollection( IntPtr handle ) : base( handle ) {}
};

/// <summary>
/// A collection item holding one legend group and its list of legend items; both children are set
/// by every constructor.
/// </summary>
[ ToolboxItem( false ) ]
[ Description( "Legend group item." ) ]
public class LegendGroupCollectionItem : VclCollectionItem
{
    static LegendGroupCollectionItem()
    {
		Vcl.TGlobalMap.RegisterVclName("TSLLegendGroupCollectionItem", "Ixvotix.PlotLab.LegendGroupCollectionItem" ); 
    }
    
	public static new void ____ForceInit____()
    {
    }

    /// <summary>
    /// Assigned in every constructor through _VCL_InitMembers and replaced as a whole by the setter
    /// and by VCLUpdate.
    /// </summary>
    CustomLegendGroup __m_VCL_LegendGroup;
    [ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
    [ Browsable( true ) ]
    [ Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
    [ Description( "Specifies the settings for the custom legend group." ) ]
    public virtual CustomLegendGroup LegendGroup 
    { 
        get 
        {
            return __m_VCL_LegendGroup; 
        } 

        // The setter does not keep value: it builds a new CustomLegendGroup under this item named
        // LegendGroup and copies from value, then disposes both the old child and value. Callers
        // must not use the object they assigned afterwards. A null value reaches value.Dispose and
        // throws NullReferenceException unless the constructor throws first.
        set 
        {
            IDisposable oldElement = __m_VCL_LegendGroup;

            // The old child is detached before its replacement is created under the same property
            // name, and it is disposed only after the new copy exists.
            Remove_VCL_Child( __m_VCL_LegendGroup );
            
            __m_VCL_LegendGroup = new CustomLegendGroup( this, "LegendGroup", value );
            
            VclProperty.DisposeElement<IDisposable>( ref oldElement );

            value.Dispose();
        } 
    }

    CustomLegendItems __m_VCL_Items;
    [ Description( "Allows access to individual legend item of the collection." ) ]
    [ DesignerSerializationVisibility( DesignerSerializationVisibility.Content ) ]
    [ Browsable( true ) ]
    public virtual CustomLegendItems Items 
    { 
        get 
        {
            return __m_VCL_Items; 
        } 

        // Follows the same detach, copy, dispose-old and dispose-value sequence as LegendGroup,
        // here for the Items collection.
        set 
        {
            IDisposable oldElement = __m_VCL_Items;

            Remove_VCL_Child( __m_VCL_Items );
            
            __m_VCL_Items = new CustomLegendItems( this, "Items", value );
            
            VclProperty.DisposeElement<IDisposable>( ref oldElement );

            value.Dispose();
        } 
    }

    /// <summary>
    /// Forwards to both children before the base, so their storage is discarded along with this
    /// item's.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __m_VCL_LegendGroup.VCL_DestroyIntStorage();
        __m_VCL_Items.VCL_DestroyIntStorage();
    	base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// With a source item, both children are copied from its LegendGroup and Items; otherwise they
    /// are created from owner and property name only. container is not read here.
    /// </summary>
    void _VCL_InitMembers( IVclContainer container, LegendGroupCollectionItem other )
    {
        if( other != null )
        {
            __m_VCL_LegendGroup = new CustomLegendGroup( this, "LegendGroup", other.LegendGroup );
            __m_VCL_Items = new CustomLegendItems( this, "Items", other.Items );
        }
        else
        {
            __m_VCL_LegendGroup = new CustomLegendGroup( this, "LegendGroup" );
            __m_VCL_Items = new CustomLegendItems( this, "Items" );
        }
    }

    public LegendGroupCollectionItem() : base()
    {
       _VCL_InitMembers( null, null );
    }

    public LegendGroupCollectionItem( IVclContainer container ) : base( container )
    {
       _VCL_InitMembers( container, null );
    }

    public LegendGroupCollectionItem( IVclContainer container, string property_name ) : base( container, property_name )
    {
       _VCL_InitMembers( container, null );
    }

    public LegendGroupCollectionItem( IVclContainer container, string property_name, LegendGroupCollectionItem other ) : base( container, property_name, other )
    {
       _VCL_InitMembers( container, other );
    }

    public LegendGroupCollectionItem( IVclContainer container, IntPtr handle ) : base( container, handle )
    {
       _VCL_InitMembers( container, null );
    }

    public LegendGroupCollectionItem( IVclContainer container, IntPtr handle, LegendGroupCollectionItem other ) : base( container, handle, other )
    {
       _VCL_InitMembers( container, other );
    }

    public LegendGroupCollectionItem( IntPtr handle ) : base( handle )
    {
       _VCL_InitMembers( null, null );
    }
    
    /// <summary>
    /// Finalizer path: calls Dispose with false.
    /// </summary>
    ~LegendGroupCollectionItem()
	{
      this.Dispose( false );
	}

	/// <summary>
	/// Disposes both children before the base cleanup runs.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
    {
        VclProperty.DisposeElement<CustomLegendGroup>( ref __m_VCL_LegendGroup );
        VclProperty.DisposeElement<CustomLegendItems>( ref __m_VCL_Items );

        base.__INT_Disposed( disposing );
    }

    /// <summary>
    /// After the base update, both children are replaced by fresh wrappers built from owner and
    /// property name only. Nothing is copied from the old wrappers, which are detached and then
    /// disposed.
    /// </summary>
    public override void VCLUpdate()
    {
        base.VCLUpdate();
        {
            IDisposable oldElement = __m_VCL_LegendGroup;

            Remove_VCL_Child( __m_VCL_LegendGroup );
        
            __m_VCL_LegendGroup = new CustomLegendGroup( this, "LegendGroup" );
            
            VclProperty.DisposeElement<IDisposable>( ref oldElement );
        }

        {
            IDisposable oldElement = __m_VCL_Items;

            Remove_VCL_Child( __m_VCL_Items );
        
            __m_VCL_Items = new CustomLegendItems( this, "Items" );
            
            VclProperty.DisposeElement<IDisposable>( ref oldElement );
        }

    }
}
}
