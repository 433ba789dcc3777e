/*
 * Two base classes give managed wrappers a place in a tree of IVclContainer nodes. Each node finds
 * its native handle lazily, by asking its parent's handle for a named property through Imports,
 * and it forwards root, site and component queries up the chain. Before native objects are
 * recreated, VCL_PopulateStorage walks the tree, saves each node's binary state into m_BinStorage
 * and clears the handles. Later, VCL_PopulateFromStorage walks the tree again, writes the saved
 * bytes back once a handle resolves, and re-registers pins. Disposal unlinks a VclProperty from
 * its parent and disposes children from last to first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using OpenWire;
using IPinContainer = Vcl.IPinContainer;

namespace Vcl {
[ TypeConverter( typeof(VclPropertyConverter) ), ToolboxItem(false) ]
public class VclProperty : IVclContainer, IPinContainer, IDisposable
{
  /// <summary>
  /// Disposes the referenced object and clears the caller's variable through the ref parameter, so
  /// a second call with the same variable does nothing.
  /// </summary>
  public static void DisposeElement<T>( ref T Obj ) where T: class, IDisposable
  {
	if( Obj != null )
	{
	  Obj.Dispose();
	  Obj = null;
	}
  }

  /// <summary>
  /// Set only by the constructors that take a raw handle without a source object. When it is false,
  /// CreatedFromHandle asks the container chain instead.
  /// </summary>
  protected bool	m_CreatedFromHandle = false;
  protected IVclContainer	m_Container = null;
  /// <summary>
  /// Cached native handle. Zero means it has not been resolved yet, and Get_VCL_Handle fills it
  /// lazily by name.
  /// </summary>
  protected IntPtr			m_Handle = (IntPtr)0;
  protected string			m_Name = null;
  protected bool			m_IsDisposed = false;
  /// <summary>
  /// Bytes saved by VCL_PopulateStorage. VCL_PopulateFromStorage writes them back and clears them
  /// once a handle is available.
  /// </summary>
  protected byte[]		m_BinStorage = null;

#region Common VCL Object handling
  public static void ____ForceInit____() {}

  /// <summary>
  /// Asks the container's native handle for the property named by Get_VCL_Name. Returns zero when
  /// there is no container, no name, or the container has no handle yet.
  /// </summary>
  protected IntPtr Get_Own_HandleByName()
  {
	if( m_Container != null && m_Name != null )
	{
	  IntPtr item_owner = m_Container.Get_VCL_Handle();
	  if( item_owner != (IntPtr)0 )
		return Imports.VCL_GetObjectProperty( item_owner, Get_VCL_Name() );
	}
	return (IntPtr)0;
  }
#endregion

  [
  DefaultValue( null ),
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
  Browsable( false )
  ]
  public virtual VclBinaryData InternalData
  {
    get
	{
		// The data object is exposed only when there is enum data or native binary data to carry.
		// GetBinaryData reads from the native object each time this getter runs.
		if(( GetEnumsData() != null ) || ( GetBinaryData() != null ))
			return fBinaryData;
		
		return null;
	}

    set
	{}
  }

  protected VclBinaryData fBinaryData = null;

  /// <summary>
  /// Replaces the binary data object and points it back at this instance, since assignments through
  /// InternalData are ignored.
  /// </summary>
  public void __VCL_SetBinaryDataProperty( VclBinaryData aBinaryData )
  {
    fBinaryData = aBinaryData;
    if( fBinaryData != null )
      fBinaryData.SetOwner( this );
  }

  public virtual byte[] GetBinaryData()
  {
    // Reads the current state straight from the native object through Get_Own_Handle, which may be
    // zero while nothing is resolved.
    return Imports.VCL_GetBinaryData( Get_Own_Handle() );
  }

  public virtual void SetBinaryData( byte[] connections )
  {
    Imports.VCL_SetBinaryData( Get_Own_Handle(), connections );
  }

  /// <summary>
  /// The base version has no enum data, so InternalData depends only on GetBinaryData.
  /// </summary>
  public virtual int[] GetEnumsData()
  {
	return null;
  }

  public virtual void SetEnumsData( int[] enums, int start_index )
  {
  }

  /// <summary>
  /// Rebinds fBinaryData to this instance. VCL_PopulateFromStorage calls it before restoring bytes.
  /// </summary>
  protected virtual void SetBinaryDataOwner()
  {
	if( fBinaryData != null )
		fBinaryData.SetOwner( this );
  }

  protected VclProperty()
  {
	m_Container = null;
	m_Handle = (IntPtr)0;
	fBinaryData = new VclBinaryData( this );
  }

  protected VclProperty( object _unused1, object _unused2, bool from_default )
  {
	m_Container = null;
	m_Handle = (IntPtr)0;
	fBinaryData = new VclBinaryData( this );
  }

  /// <summary>
  /// Registering with the container puts this node in its children list, so storage, pin and
  /// dispose passes reach it.
  /// </summary>
  protected VclProperty( IVclContainer container )
  {
	m_Container = container;
	m_Handle = (IntPtr)0;
	if( m_Container != null )
		m_Container.Add_VCL_Child( this );

	fBinaryData = new VclBinaryData( this );
  }

  /// <summary>
  /// Tries to resolve the handle at once. If the container has no handle yet, the handle stays zero
  /// and Get_VCL_Handle retries later.
  /// </summary>
  protected VclProperty( IVclContainer container, string property_name )
  {
	m_Container = container;
	m_Name = property_name;
	m_Handle = Get_Own_HandleByName();
	if( m_Container != null )
		m_Container.Add_VCL_Child( this );

	fBinaryData = new VclBinaryData( this );
  }

  /// <summary>
  /// Shares the other instance's saved bytes and builds binary data from the other's, so a pending
  /// restore carries over to the copy.
  /// </summary>
  protected VclProperty( IVclContainer container, string property_name, VclProperty other )
  {
    m_BinStorage = other.m_BinStorage;
	m_Container = container;
	m_Name = property_name;
	m_Handle = Get_Own_HandleByName();
	if( m_Container != null )
		m_Container.Add_VCL_Child( this );

	fBinaryData = new VclBinaryData( this, other.fBinaryData );
  }

  /// <summary>
  /// Marks the node as created from a handle, so CreatedFromHandle reports true regardless of the
  /// container.
  /// </summary>
  protected VclProperty( IVclContainer container, IntPtr handle )
  {
	m_CreatedFromHandle= true;
	m_Container = container;
	m_Handle = handle;
	if( m_Container != null )
		m_Container.Add_VCL_Child( this );

	fBinaryData = new VclBinaryData( this );
  }

  /// <summary>
  /// Unlike the single-handle constructor, this one leaves m_CreatedFromHandle false.
  /// </summary>
  protected VclProperty( IVclContainer container, IntPtr handle, VclProperty other )
  {
    m_BinStorage = other.m_BinStorage;
	m_Container = container;
	m_Handle = handle;
	if( m_Container != null )
		m_Container.Add_VCL_Child( this );

	fBinaryData = new VclBinaryData( this, other.fBinaryData );
  }

  /// <summary>
  /// With no container there is no parent to register with, so the node starts detached.
  /// </summary>
  protected VclProperty( IntPtr handle )
  {
	m_CreatedFromHandle = true;
	m_Container = null;
	m_Handle = handle;

	fBinaryData = new VclBinaryData( this );
  }

  /// <summary>
  /// Finalizer path. It runs the same teardown with disposing false.
  /// </summary>
  ~VclProperty()
  {
	Dispose( false );
  }

  public void Dispose()
  {
	Dispose( true );
	GC.SuppressFinalize( this );
  }

  /// <summary>
  /// Unlinks from the parent first, then disposes children from the end of the list backwards. A
  /// VclProperty child removes itself from this list while being disposed, so walking backwards
  /// keeps the remaining indices valid as the list shrinks.
  /// </summary>
  protected virtual void __INT_Disposed( bool	disposing )
  {
	if( m_Container != null )
		m_Container.Remove_VCL_Child( this );

	if( m_Children != null )
	{
        int last_index = m_Children.Count;
        while( last_index-- != 0 )
            ((IVclContainer)m_Children[last_index]).Dispose();
	}
	// A null list marks the node as torn down. Remove_VCL_Child and VCL_PopulateStorage check for
	// it.
	m_Children = null;

	m_Handle = (IntPtr)0;
	fBinaryData = null;
  }

  protected virtual void Dispose( bool	disposing )
  {
	// m_IsDisposed makes teardown run once, whichever of Dispose or the finalizer gets there
	// first.
	if( !m_IsDisposed )
	{
		m_IsDisposed = true;
		__INT_Disposed( disposing );
	}
  }
  
  /// <summary>
  /// Child containers added through Add_VCL_Child. Every recursive pass visits them before handling
  /// this node.
  /// </summary>
  protected ArrayList m_Children = new ArrayList();

  /// <summary>
  /// OpenWire objects added by AddPinObject. RegisterPins and UnregisterPins switch their
  /// references on and off.
  /// </summary>
  private List<OpenWire.IObject> m_PinObjects = new List<OpenWire.IObject>();

  /// <summary>
  /// Recurses only into children. Subclasses add their own pin registration by overriding.
  /// </summary>
  public virtual void _VCL_RegisterPins()
  {
	foreach( IVclContainer item in m_Children )
		item._VCL_RegisterPins();
  }

  public virtual void _VCL_UnRegisterPins()
  {
	foreach( IVclContainer item in m_Children )
		item._VCL_UnRegisterPins();
  }

  public long GetID()
  {
    return OpenWireMap.GetOwnerID(this);
  }
  
  /// <summary>
  /// A detached node reports that it is in an update. Otherwise the answer comes from the top of
  /// the container chain.
  /// </summary>
  public bool	GetInUpdate()
  {
	if( m_Container == null )
		return true;
	return m_Container.GetInUpdate();
  }

  public virtual void RefreshRootName()
  {
	if( m_Container != null )
		m_Container.RefreshRootName();
  }

  public virtual void SetRootName( string name )
  {
	if( m_Container != null )
		m_Container.RefreshRootName();
  }

  public virtual System.ComponentModel.ISite GetSite()
  {
	if( m_Container != null )
		return m_Container.GetSite();
	return null;
  }

  public virtual bool CreatedFromHandle()
  {
    if( m_CreatedFromHandle )
      return true;
	return ( m_Container != null ) && ( m_Container.CreatedFromHandle() );
  }

  /// <summary>
  /// Children are handled before this node's own pin objects. UnregisterPins keeps the same order.
  /// </summary>
  public void RegisterPins()
  {
	foreach( IVclContainer item in m_Children )
		item.RegisterPins();

	foreach( IObject item in m_PinObjects )
		item.RegisterObjectReff();
  }

  public void UnregisterPins()
  {
	foreach( IVclContainer item in m_Children )
		item.UnregisterPins();

	foreach( IObject item in m_PinObjects )
		item.UnregisterObjectReff();
  }

  public void AddPinObject( IObject item )
  {
	m_PinObjects.Add( item );
  }

  public void RemovePinObject( IObject item )
  {
	m_PinObjects.Remove( item );
  }

  public virtual void Add_VCL_Child( IVclContainer item )
  {
	m_Children.Add( item );
  }

  public virtual void Remove_VCL_Child( IVclContainer item )
  {
 	if( m_Children != null )
		m_Children.Remove( item );
  }

  /// <summary>
  /// Saves state depth-first: children first, then this node's native bytes if a handle resolves.
  /// The handle is always cleared afterwards, whatever InvalidateHandle says, so the next access
  /// looks it up by name again.
  /// </summary>
  public virtual void VCL_PopulateStorage( bool InvalidateHandle )
  {
	if( m_Children == null )
		return;
	foreach( IVclContainer item in m_Children )
		item.VCL_PopulateStorage( InvalidateHandle );

    IntPtr hndl = Get_Own_Handle();

	if( hndl != (IntPtr)0 )
	{
	 	m_BinStorage = Imports.VCL_GetBinaryData( hndl );
  	}
    m_Handle = (IntPtr)0;
  }

  /// <summary>
  /// Restores children first, then writes this node's saved bytes only if a handle resolves now.
  /// Otherwise the bytes are kept for a later attempt. Pins are re-registered at the end in every
  /// case.
  /// </summary>
  public virtual void VCL_PopulateFromStorage()
  {
	foreach( IVclContainer item in m_Children )
		item.VCL_PopulateFromStorage();

	SetBinaryDataOwner();

	if( m_BinStorage != null )
	{
      IntPtr hndl = Get_Own_Handle();
      if( hndl != (IntPtr)0 )
	  {
		Imports.VCL_SetBinaryData( hndl, m_BinStorage );
		m_BinStorage = null;
	  }
	}
    _VCL_RegisterPins();
  }

  public virtual Component Get_Component()
  {
	if( m_Container != null )
		return m_Container.Get_Component();
	return null;
  }

  public virtual IContainer Get_RootContainer()
  {
	if( m_Container != null )
		return m_Container.Get_RootContainer();
	return null;

  }

  public virtual IComponent Get_RootComponent()
  {
	if( m_Container != null )
		return m_Container.Get_RootComponent();
	return null;
  }

  /// <summary>
  /// Returns the cached handle, or zero while the parent has none. Otherwise it falls through to
  /// Get_VCL_Handle, which looks the handle up by name and caches it.
  /// </summary>
  public virtual IntPtr Get_Own_Handle()
  {
	if( m_Handle != (IntPtr)0 )
		return m_Handle;

	if( Get_Parent_VCL_Handle() == (IntPtr)0 )
		return (IntPtr)0;

    return Get_VCL_Handle();
  }

  public virtual void Set_Own_Handle( IntPtr value )
  {
	m_Handle = value;
  }

  /// <summary>
  /// A detached node with a handle reports false, and a detached node without one reports true.
  /// Attached nodes take the answer from their container.
  /// </summary>
  public virtual bool Get_Has_Storage()
  {
	if( m_Container != null )
		return m_Container.Get_Has_Storage();
	if( Get_VCL_Handle() != (IntPtr)0 )
		return false;
	return true;
  }

  /// <summary>
  /// The name lookup runs only when the cache is empty and the parent handle is non-zero. A zero
  /// result leaves the cache empty, so the next call tries again.
  /// </summary>
  public virtual IntPtr Get_VCL_Handle()
  {
	if( m_Handle != (IntPtr)0 )
		return m_Handle;

	if( Get_Parent_VCL_Handle() == (IntPtr)0 )
		return (IntPtr)0;

	if( m_Handle == (IntPtr)0 )
      m_Handle = Get_Own_HandleByName();

    return m_Handle;
  }

  public virtual IntPtr	Get_VCL_NoList_Handle()
  {
    return Get_VCL_Handle();
  }

  public virtual IntPtr Get_Parent_VCL_Handle()
  {
	if( m_Container != null )
		return m_Container.Get_VCL_Handle();
	return (IntPtr)0;
  }

  public virtual IVclContainer	GetContainer()
  {
	return m_Container;
  }

  public virtual string	GetItemName()
  {
	return this.ToString();
  }

  /// <summary>
  /// The function handle comes from the top of the chain. Only a detached node falls back to its
  /// own handle.
  /// </summary>
  public virtual IntPtr Get_VCL_FunctionHandle()
  {
	if( m_Container != null )
		return m_Container.Get_VCL_FunctionHandle();
	return Get_VCL_Handle();
  }

  public virtual string Get_VCL_Name()
  {
	return m_Name;
  }

  /// <summary>
  /// Builds a dotted path from the root down, each level appending its name and a dot. A node named
  /// C under B under a detached root yields "B.C.", because the detached root contributes an empty
  /// string.
  /// </summary>
  public virtual string Get_VCL_Name_Root()
  {
	if( m_Container != null )
		return m_Container.Get_VCL_Name_Root() + m_Name + ".";
	return "";
  }

  /// <summary>
  /// Pins are registered only when the container changes to a non-null one. Setting the same
  /// container again does nothing.
  /// </summary>
  internal void SetContainer( IVclContainer a_Container )
  {
	if( m_Container != a_Container )
	{
	  m_Container = a_Container;
	  if( m_Container != null )
		_VCL_RegisterPins();
	}
  }

  public object GetInstance()
  {
	return this;
  }

  // The other version spells it VCL_DestroyIntStorge; its overrides are reached from here.
  public virtual void VCL_DestroyIntStorage()
  {
    VCL_DestroyIntStorge();
  }

  public virtual void VCL_DestroyIntStorge()
  {
  }

  /// <summary>
  /// Saves state while keeping the current handle. PopulateStorage clears m_Handle, so the handle
  /// is put back afterwards.
  /// </summary>
  public virtual void VCL_RefreshStorage()
  {
    IntPtr Hndl = m_Handle;
    VCL_DestroyIntStorage();
    VCL_PopulateStorage( false );
    m_Handle = Hndl;
  }
  
  protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
  {
  }
     
  public virtual void VCLUpdate()
  {
  }

} // class VclProperty

/// <summary>
/// A collection item's native name is its index in the owning VclCollectionBase, and Get_Own_Handle
/// re-resolves its handle on every call. Unlike VclProperty, it does not add itself to its
/// container's children.
/// </summary>
[ TypeConverter( typeof(VclPropertyConverter) ) ]
public class VclCollectionItem : IVclContainer, IPinContainer, IDisposable
{
  protected IntPtr m_Handle = (IntPtr)0;

  /// <summary>
  /// CollectionOwner exposes this field cast to VclCollectionBase.
  /// </summary>
  internal IVclContainer m_Container = null;

  internal string m_Name = null;

  protected byte[] m_BinStorage = null;

  protected bool m_IsDisposed = false;

  public static void ____ForceInit____() {}

  public object	GetInstance()
  {
	return this;
  }

  public bool	GetInUpdate()
  {
	if( m_Container == null )
		return true;
	return m_Container.GetInUpdate();
  }


  public void RegisterPins()
  {
    // m_Children is null after disposal, hence the check. m_PinObjects is never cleared.
    if( m_Children != null )
		foreach( IVclContainer item in m_Children )
			item.RegisterPins();

	foreach( OpenWire.IObject item in m_PinObjects )
		item.RegisterObjectReff();
  }

  public void UnregisterPins()
  {
    if( m_Children != null )
		foreach( IVclContainer item in m_Children )
			item.UnregisterPins();

	foreach( OpenWire.IObject item in m_PinObjects )
		item.UnregisterObjectReff();
  }

  public void AddPinObject( OpenWire.IObject item )
  {
	m_PinObjects.Add( item );
  }

  public void RemovePinObject( OpenWire.IObject item )
  {
	m_PinObjects.Remove( item );
  }



  /// <summary>
  /// Looks the item up by its index-based name under the container's own handle, with native error
  /// notification switched off, then restores the previous setting. A missing item therefore yields
  /// zero without a native error report. Without a collection owner or a container handle, the
  /// cached handle is returned unchanged.
  /// </summary>
  protected IntPtr Get_Own_HandleByName()
  {
	IntPtr result = (IntPtr)0;
	if( m_Container != null )
	{
	  if( CollectionOwner != null )
	  {
		IntPtr item_owner = m_Container.Get_Own_Handle();
		if( item_owner != (IntPtr)0 )
		{
		  bool enabled_node = Imports.VCL_ErrorNotification( false );
		  result = Imports.VCL_GetObjectProperty( item_owner, Get_VCL_Name() );
		  Imports.VCL_ErrorNotification( enabled_node );
		  return result;
		}
      }
    }
    return m_Handle;
  }
  internal ArrayList m_Children = new ArrayList();

  private List<OpenWire.IObject> m_PinObjects = new List<OpenWire.IObject>();

  public VclCollectionItem()
  {
	m_Container = null;
	m_Handle = (IntPtr)0;
	m_IsDisposed = false;
	fBinaryData = new VclBinaryData( this );
  }

  public VclCollectionItem( IVclContainer container )
  {
	m_Container = container;
	m_Handle = (IntPtr)0;
	m_IsDisposed = false;
	fBinaryData = new VclBinaryData( this );
  }

  public VclCollectionItem( IVclContainer container, string property_name )
  {
	m_Container = container;
	m_Name = property_name;
	m_IsDisposed = false;
	m_Handle = Get_Own_HandleByName();
	fBinaryData = new VclBinaryData( this );
  }

  /// <summary>
  /// Resolves the new item's handle, then has the native side copy the other item's state onto it.
  /// It also carries the other's saved bytes and binary data across.
  /// </summary>
  public VclCollectionItem( IVclContainer container, string property_name, VclCollectionItem other )
  {
    m_BinStorage = other.m_BinStorage;
	m_Container = container;
	m_Name = property_name;
	m_IsDisposed = false;
    m_Handle = Get_Own_HandleByName();
	Imports.VCL_AssignToObject( other.Get_VCL_Handle(), m_Handle );
	fBinaryData = new VclBinaryData( this, other.fBinaryData );
  }

  /// <summary>
  /// Takes the handle as given, with no name lookup.
  /// </summary>
  public VclCollectionItem( IVclContainer container, IntPtr handle )
  {
	m_Container = container;
	m_Handle = handle;
	m_IsDisposed = false;
	fBinaryData = new VclBinaryData( this );
  }

  public VclCollectionItem( IVclContainer container, IntPtr handle, VclCollectionItem other )
  {
    m_BinStorage = other.m_BinStorage;
	m_Container = container;
	m_Handle = handle;
	m_IsDisposed = false;
	Imports.VCL_AssignToObject( other.Get_VCL_Handle(), m_Handle );
	fBinaryData = new VclBinaryData( this, other.fBinaryData );
  }

  public VclCollectionItem( IntPtr handle )
  {
	m_Container = null;
	m_Handle = handle;
	m_IsDisposed = false;
	fBinaryData = new VclBinaryData( this );
  }

  ~VclCollectionItem()
  {
	Dispose( false );
  }

  public void Dispose()
  {
	Dispose( true );
	GC.SuppressFinalize( this );
  }

  /// <summary>
  /// Does not detach from the container. Children are disposed from last to first, then the list is
  /// set to null.
  /// </summary>
  protected virtual void __INT_Disposed( bool	disposing )
  {
    fBinaryData = null;

	if( m_Children != null )
	{
        int last_index = m_Children.Count;
        while( last_index-- != 0 )
            ((IVclContainer)m_Children[last_index]).Dispose();
	}
	m_Children = null;
  }

  protected virtual void Dispose( bool	disposing )
  {
	if( !m_IsDisposed )
	{
		m_IsDisposed = true;
		__INT_Disposed( disposing );
	}
  }

  // The other version spells it VCL_DestroyIntStorge; its overrides are reached from here.
  public virtual void VCL_DestroyIntStorage()
  {
    VCL_DestroyIntStorge();
  }

  public virtual void VCL_DestroyIntStorge()
  {
  }

  public virtual void VCL_RefreshStorage()
  {
  }

  [
  DefaultValue( null ),
  Browsable( false ),
  DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
  ]
  public virtual VclBinaryData InternalData
  {
    get
	{
		if(( GetEnumsData() != null ) || ( GetBinaryData() != null ))
			return fBinaryData;
		
		return null;
	}

    set
	{}
  }

  protected VclBinaryData fBinaryData = null;

  public void __VCL_SetBinaryDataProperty( VclBinaryData aBinaryData )
  {
    fBinaryData = aBinaryData;
    if( fBinaryData != null )
      fBinaryData.SetOwner( this );
  }

  public virtual byte[] GetBinaryData()
  {
    return Imports.VCL_GetBinaryData( Get_Own_Handle() );
  }

  public virtual void SetBinaryData( byte[] connections )
  {
    Imports.VCL_SetBinaryData( Get_Own_Handle(), connections );
  }

  public virtual int[] GetEnumsData()
  {
	return null;
  }

  public virtual void SetEnumsData( int[] enums, int start_index )
  {
  }

  /// <summary>
  /// Returns whether a binary data object was there to rebind. It is false after disposal, which
  /// makes VCL_PopulateStorage drop the handle without saving.
  /// </summary>
  protected virtual bool SetBinaryDataOwner()
  {
	if( fBinaryData == null )
		return false;
    fBinaryData.SetOwner( this );
	return true;
  }

  public virtual bool CreatedFromHandle()
  {
	return ( m_Container != null ) && ( m_Container.CreatedFromHandle() );
  }

  public virtual void _VCL_RegisterPins()
  {
  	foreach( IVclContainer elem in m_Children )
		elem._VCL_RegisterPins();
  }

  public virtual void _VCL_UnRegisterPins()
  {
  	foreach( IVclContainer elem in m_Children )
		elem._VCL_UnRegisterPins();
  }


  public virtual void RefreshRootName()
  {
	if( m_Container != null )
		m_Container.RefreshRootName();
  }

  public long GetID()
  {
    return OpenWireMap.GetOwnerID(this);
  }
  

  public virtual void SetRootName( string name )
  {
	if( m_Container != null )
		m_Container.RefreshRootName();
  }

  public virtual System.ComponentModel.ISite GetSite()
  {
	if( m_Container != null )
		return m_Container.GetSite();
	return null;
  }


  internal void SetVCLHandle( IntPtr aHandle )
  {
	m_Handle = aHandle;
  }

  public virtual void Add_VCL_Child( IVclContainer item )
  {
	m_Children.Add( item );
  }

  public virtual void Remove_VCL_Child( IVclContainer item )
  {
 	if( m_Children != null )
		m_Children.Remove( item );
  }

  /// <summary>
  /// Each Get_Own_Handle call re-resolves by name, so the handle is looked up again before the
  /// children are visited. Saves this item's bytes first, then the children's, and clears the
  /// handle only when InvalidateHandle is true.
  /// </summary>
  public virtual void VCL_PopulateStorage( bool InvalidateHandle )
  {
	if( Get_Own_Handle() != (IntPtr)0 )
	{
	    if( !SetBinaryDataOwner() )
		{
		  m_Handle = (IntPtr)0;
		  return;
 		}

	 	m_BinStorage = Imports.VCL_GetBinaryData( m_Handle );
  	}

	if( Get_Own_Handle() != (IntPtr)0 )
  		foreach( IVclContainer item in m_Children )
			item.VCL_PopulateStorage( InvalidateHandle );

	if( InvalidateHandle )
	    m_Handle = (IntPtr)0;
  }

  /// <summary>
  /// Children are restored only while this item resolves to a handle. The saved bytes go to the
  /// handle just resolved and are kept if it is zero.
  /// </summary>
  public virtual void VCL_PopulateFromStorage()
  {
	if( Get_Own_Handle() != (IntPtr)0 )
	{
  		foreach( IVclContainer item in m_Children )
			item.VCL_PopulateFromStorage();
	}

	SetBinaryDataOwner();

	if( m_BinStorage != null )
	{
	  if( m_Handle != (IntPtr)0 )
	  {
		Imports.VCL_SetBinaryData( m_Handle, m_BinStorage );
		m_BinStorage = null;
	  }
	}
    _VCL_RegisterPins();
  }

  public virtual System.ComponentModel.Component Get_Component()
  {
	if( CollectionOwner != null )
		return CollectionOwner.Get_Component();
	return null;
  }

  public virtual System.ComponentModel.IComponent Get_RootComponent()
  {
	if( CollectionOwner != null )
        return CollectionOwner.Get_RootComponent();
	return null;
  }

  public virtual System.ComponentModel.IContainer Get_RootContainer()
  {
	if( m_Container != null )
		return m_Container.Get_RootContainer();
	return null;
  }

  public virtual IVclContainer GetContainer()
  {
	return m_Container;
  }

  public virtual string	GetItemName()
  {
	return this.ToString();
  }

  /// <summary>
  /// Always re-resolves by name and overwrites the cache, keeping the handle in step with the
  /// item's current index.
  /// </summary>
  public virtual IntPtr Get_Own_Handle()
  {
    m_Handle = Get_Own_HandleByName();
    return m_Handle;
  }

  public virtual void Set_Own_Handle( IntPtr value )
  {
	m_Handle = value;
  }

  public virtual bool Get_Has_Storage()
  {
	return ( m_Container != null ) && ( m_Container.Get_Has_Storage() );
  }

  public virtual IntPtr Get_Parent_VCL_Handle()
  {
	if( m_Container != null )
		return m_Container.Get_VCL_Handle();
	return (IntPtr)0;
  }

  /// <summary>
  /// Unlike Get_Own_Handle, this uses the cache when it is set.
  /// </summary>
  public virtual IntPtr Get_VCL_Handle()
  {
	if( m_Handle == (IntPtr)0 )
      m_Handle = Get_Own_HandleByName();

    return m_Handle;
  }

  public virtual IntPtr	Get_VCL_NoList_Handle()
  {
    return Get_VCL_Handle();
  }

  public virtual IntPtr Get_VCL_FunctionHandle()
  {
	if( m_Container != null )
		return m_Container.Get_VCL_FunctionHandle();
	return m_Handle;
  }

  /// <summary>
  /// Inside a collection the native name is the item's position, so the third item is named "2".
  /// m_Name is used when the item is detached or its index is -1.
  /// </summary>
  public virtual string Get_VCL_Name()
  {
	if( CollectionOwner == null )
		return m_Name;
	if( Index == -1 )
		return m_Name;
	return Index.ToString();
  }

  /// <summary>
  /// An item at index 2 whose owner's root path is "Form.Items." yields "Form.Items.2.". A detached
  /// item yields its own name followed by a dot.
  /// </summary>
  public virtual string Get_VCL_Name_Root()
  {
	if( CollectionOwner == null )
		return m_Name + ".";

	if( Index == -1 )
		return CollectionOwner.Get_VCL_Name_Root() + m_Name + ".";
    return CollectionOwner.Get_VCL_Name_Root() + Index.ToString() + ".";
  }

  /// <summary>
  /// -1 when detached, otherwise whatever the owner's IndexOf reports.
  /// </summary>
  public int Index
  {
    get
    {
	  if( CollectionOwner == null )
		return -1;
	  return CollectionOwner.IndexOf( this );
    }
  }


  internal virtual string GetName()
  {
	return "Item";
  }

  [ Browsable( false) ]
  [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
  public VclCollectionBase CollectionOwner
  {
	get
	{
	   return (VclCollectionBase)m_Container;
	} 

	// Pins are unregistered under the old owner and registered again under the new one, so wiring
	// follows the item when it moves.
	set
	{
	  UnregisterPins();
	  m_Container = value;
	  RegisterPins();
	}
  }

  protected virtual void InitData()
  {
  }

  /// <summary>
  /// Acts only while the item has no handle. It dereferences m_Container without a check, so the
  /// item is expected to be attached.
  /// </summary>
  public virtual void VCLUpdate()
  {
	if( m_Handle != (IntPtr)0 )
		return;

	// If the item is found, VCL_PopulateFromStorage runs while m_Handle is still zero, and that
	// method's own Get_Own_Handle call resolves the handle by name.
	IntPtr ItemHndl = Imports.VCL_GetObjectProperty( m_Container.Get_VCL_Handle(), Get_VCL_Name() );
	if( ItemHndl != (IntPtr)0 )
		VCL_PopulateFromStorage();
	m_Handle = ItemHndl;
  }

  /// <summary>
  /// Deletes the native item. It first saves the item's state and clears its handle, then deletes
  /// the saved handle with the owner's m_SelfProcessing flag set and the pin objects marked as in
  /// dispose, restoring both afterwards. Finally it detaches from the owner, which unregisters
  /// pins.
  /// </summary>
  public void IntDestroy()
  {
	if( CollectionOwner == null )
		return;
	if( m_Handle != (IntPtr)0 )
	{
	  // Kept because VCL_PopulateStorage(true) zeroes m_Handle before the delete call.
	  IntPtr TempHandle = m_Handle;
	  VCL_PopulateStorage( true );
	  bool SelfProcessing = CollectionOwner.m_SelfProcessing;
	  CollectionOwner.m_SelfProcessing = true;
      foreach( OpenWire.IObject item in m_PinObjects )
        item.SetInDispose( true );
	  Imports.VCL_Delete( TempHandle );
      foreach( OpenWire.IObject item in m_PinObjects )
        item.SetInDispose( false );
	  CollectionOwner.m_SelfProcessing = SelfProcessing;
	}
    m_Handle = (IntPtr)0;
    CollectionOwner = null;
  }
} // class VclCollectionItem
}
