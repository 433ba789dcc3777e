/*
 * Mirrors a native collection property as a .NET CollectionBase. Inserting an item adds a native
 * item and hands its handle to the new item, removing an item destroys it, and clearing empties
 * both sides. When a name is set, the native handle is looked up again on every call as a named
 * object property of the container's native handle, so it follows that handle when it is
 * recreated. VCL_PopulateStorage walks children and items, drops the synchronizer, copies the
 * native binary data into m_BinStorage and zeroes the handle. VCL_PopulateFromStorage later clears
 * the native collection, re-adds native items until the counts match, restores items and children,
 * writes the saved bytes back and registers pins. Disposal detaches from the container and
 * disposes children, then items.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;


namespace Vcl
{
public abstract class VclCollectionBase : System.Collections.CollectionBase, Vcl.IVclContainer, Vcl.IPinContainer, System.IDisposable, Vcl.IVclCollectionBase
{
    public static void ____ForceInit____() {}

    /// <summary>
    /// Parent that supplies the native handle, update state, site and root objects; when it is
    /// null, handle lookup falls back to m_Handle and GetInUpdate reports true.
    /// </summary>
    protected Vcl.IVclContainer m_Container;
    /// <summary>
    /// Property name on the container's native object; when it is set (and a container exists), the
    /// handle is always read through this name rather than from m_Handle.
    /// </summary>
    protected string m_Name;
    /// <summary>
    /// Used only when there is no container, or when there is no name and the caller does not
    /// demand a live handle; zeroed by VCL_PopulateStorage and on disposal.
    /// </summary>
    protected IntPtr m_Handle = IntPtr.Zero;
    protected bool m_CreatedFromHandle = false;
    /// <summary>
    /// Recreated whenever a native handle resolves (Init, VCL_PopulateFromStorage) and disposed
    /// before a storage snapshot and on disposal.
    /// </summary>
    protected Vcl.VCLCollectionSynchronizer m_Synchronizer = null;
    /// <summary>
    /// Binary snapshot taken in VCL_PopulateStorage, then written back and set to null in
    /// VCL_PopulateFromStorage; the copy constructors take the other instance's array reference,
    /// not a copy.
    /// </summary>
    protected byte[] m_BinStorage = null;

	/// <summary>
	/// OpenWire objects whose registration RegisterPins and UnregisterPins switch on and off after
	/// the children and items.
	/// </summary>
	private System.Collections.Generic.List<OpenWire.IObject> m_PinObjects = new System.Collections.Generic.List<OpenWire.IObject>();

	/// <summary>
	/// Nested containers added through Add_VCL_Child; set to null on disposal, which turns later
	/// Remove_VCL_Child calls into no-ops.
	/// </summary>
	protected System.Collections.ArrayList m_Children = new System.Collections.ArrayList();

    protected bool m_IsDisposed = false;

    /// <summary>
    /// True only while this class itself calls Collection_Add, in OnInsertComplete and
    /// VCL_PopulateFromStorage, and reset right after each call.
    /// </summary>
    public bool m_SelfProcessing = false;

    protected VclBinaryData fBinaryData = null;
		
	/// <summary>
	/// Each native entry point takes the native collection handle resolved by Get_Own_Handle or
	/// Get_Own_HandleInt.
	/// </summary>
	[System.Runtime.InteropServices.DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "Vcl_o_TCollection_o_GetProperty_o_Count", SetLastError = true )]
	protected static extern int Collection_Count( IntPtr Property );

	[System.Runtime.InteropServices.DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "Vcl_o_TCollection_o_Method_o_Delete", SetLastError = true )]
	protected static extern void Collection_Delete( IntPtr Property, Int32 index );

	[System.Runtime.InteropServices.DllImport( "VSIxvotix_BasicLab260.bpl",  EntryPoint = "Vcl_o_TCollection_o_Method_o_Clear", SetLastError = true )]
	protected static extern void Collection_Clear( IntPtr Property );

	[System.Runtime.InteropServices.DllImport( "VSIxvotix_BasicLab260.bpl",  EntryPoint = "Vcl_o_TCollection_o_Method_o_Add", SetLastError = true )]
	protected static extern IntPtr Collection_Add( IntPtr Property );

    public abstract VclCollectionItem BaseAdd();

    public abstract void Add( int count );

    /// <summary>
    /// Empty by default; subclasses override it to react to native collection notifications.
    /// </summary>
    public virtual void IntCollectionNotify( int Action, IntPtr Collection, IntPtr CollectionItem )
    {
    }

    public VclCollectionBase() : base(){ Init(); }

    public VclCollectionBase( Vcl.IVclContainer container )
	{
		m_Container = container;
		m_Handle = IntPtr.Zero;

        Init();
    }
	public VclCollectionBase( Vcl.IVclContainer container, string Name )
	{
		m_Container = container;
		m_Name = Name;
		m_Handle = IntPtr.Zero;

        Init();
    }
	/// <summary>
	/// Takes only the other collection's saved bytes, not its items, name or container.
	/// </summary>
	public VclCollectionBase( Vcl.IVclContainer container, string Name, VclCollectionBase other )
	{
        m_BinStorage = other.m_BinStorage;
		m_Container = container;
		m_Name = Name;
		m_Handle = IntPtr.Zero;

        Init();
    }
	/// <summary>
	/// Setting m_CreatedFromHandle makes CreatedFromHandle report true for this collection and for
	/// anything that asks it through the container chain.
	/// </summary>
	public VclCollectionBase( Vcl.IVclContainer container, IntPtr handle )
	{
	  m_CreatedFromHandle = true;
	  m_Container = container;
	  m_Handle = handle;

      Init();
    }
	public VclCollectionBase( Vcl.IVclContainer container, IntPtr handle, VclCollectionBase other )
	{
        m_BinStorage = other.m_BinStorage;
		m_CreatedFromHandle = true;
		m_Container = container;
		m_Handle = handle;

        Init();
    }
    /// <summary>
    /// With no container, Init neither registers with a parent nor clears the collection.
    /// </summary>
    public VclCollectionBase( IntPtr handle )
	{
        m_CreatedFromHandle = true;
        m_Handle = handle;
        Init();
    }

    /// <summary>
    /// Having no container counts as being in an update.
    /// </summary>
    public bool GetInUpdate()
	{
		if( m_Container == null )
		   return true;

		return m_Container.GetInUpdate();
	}

    /// <summary>
    /// Steps run in this order: fresh binary data, a synchronizer only if a handle resolves now,
    /// registration with the container, then Clear unless the container was created from a native
    /// handle. Clear empties the native collection too, so wrappers made in the designer start
    /// empty, while wrappers around existing native objects keep their native items.
    /// </summary>
    protected void Init()
    {
        m_IsDisposed = false;
        fBinaryData = new VclBinaryData(this);
        m_Synchronizer = null;

        IntPtr TempHandle = Get_Own_Handle();
        if (TempHandle != IntPtr.Zero)
            m_Synchronizer = new VCLCollectionSynchronizer(TempHandle, this);

        if (m_Container != null)
            m_Container.Add_VCL_Child(this);

		if( (m_Container != null ) && (! m_Container.CreatedFromHandle()) )
            Clear();
	}

    /// <summary>
    /// Children come first, then items, then this collection's own pin objects; UnregisterPins
    /// walks them in the same order.
    /// </summary>
    public void RegisterPins()
    {
		foreach( IVclContainer item in m_Children )
			item.RegisterPins();

        foreach (Vcl.IVclContainer item in this)
            item.RegisterPins();

		foreach( OpenWire.IObject PinObject in m_PinObjects )
			PinObject.RegisterObjectReff();
    }

    public void UnregisterPins()
    {
		foreach( IVclContainer item in m_Children )
			item.UnregisterPins();

        foreach (Vcl.IVclContainer item in this)
            item.UnregisterPins();

		foreach( OpenWire.IObject PinObject in m_PinObjects )
			PinObject.UnregisterObjectReff();
    }

	public void AddPinObject( OpenWire.IObject item )
	{
		m_PinObjects.Add( item );
	}

	public void RemovePinObject( OpenWire.IObject item )
	{
		m_PinObjects.Remove( item );
	}
	
	public long GetID()
	{
		return OpenWire.OpenWireMap.GetOwnerID( this ); 
	}

    /// <summary>
    /// Returns the binary data object only when a subclass reports enum or binary data, so a
    /// collection with neither yields null. The setter discards what it is given;
    /// __VCL_SetBinaryDataProperty is how the object is replaced.
    /// </summary>
    [System.ComponentModel.Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), DefaultValue( null )]
    public virtual Vcl.VclBinaryData InternalData
    {
        get
        {
            if( ( GetEnumsData() != null )  || ( GetBinaryData() != null ) )
                return fBinaryData;

            return null;
        }
        
        set
        {
        }
    }

    public void __VCL_SetBinaryDataProperty( VclBinaryData aBinaryData )
    {
        fBinaryData = aBinaryData;
        if ( fBinaryData != null )
            fBinaryData.SetOwner( this );
    }

	public virtual byte[] GetBinaryData()
	{
		return null;
	}

	public virtual void SetBinaryData( byte[] connections )
	{
	}

	public virtual Int32[] GetEnumsData()
	{
		return null;
	}
	
	public virtual void SetEnumsData( System.Int32[] enums, Int32 start_index )
	{
	}

	protected virtual void SetBinaryDataOwner()
	{
		if( fBinaryData != null )
			fBinaryData.SetOwner( this );
	}

    /// <summary>
    /// __INT_Disposed does not branch on disposing, so finalization runs the same cleanup as an
    /// explicit Dispose.
    /// </summary>
    ~VclCollectionBase()
    {
        Dispose(false);
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The synchronizer goes first, then the container link, then the children, then the items.
    /// Each child's Dispose can call Remove_VCL_Child on this list, so the list shrinks while it is
    /// being walked.
    /// </summary>
    protected virtual void __INT_Disposed( bool disposing)
	{
        if (m_Synchronizer != null)
            m_Synchronizer.Dispose();

        m_Synchronizer = null;

        if (m_Container != null)
			m_Container.Remove_VCL_Child(this);
			
		if( m_Children != null )
		{
			// Walking from the end keeps the remaining indices valid while disposed children
			// remove themselves from m_Children.
			int i = m_Children.Count;
	        while( i-- != 0 )
	            ((Vcl.IVclContainer)m_Children[i]).Dispose();
		}
			
		for( int i = 0; i < Count; ++i)
		    GetItem(i).Dispose();
			
		m_Children = null;
		fBinaryData = null;
        m_Handle = IntPtr.Zero;
    }

    /// <summary>
    /// The m_IsDisposed guard makes repeated calls no-ops; Dispose() also suppresses the finalizer.
    /// </summary>
    protected virtual void Dispose( bool disposing)
	{
	   if( ! m_IsDisposed )
	   {
	      m_IsDisposed = true;
	      
          __INT_Disposed( disposing);
	   }
	}

    internal IVclContainer Container
    {
      get
      {
        return m_Container;
      }
    }

	public void Add(VclCollectionItem nItem)
	{
	}

    /// <summary>
    /// An index at or past Count gives null instead of an exception; a negative index still throws
    /// from the list.
    /// </summary>
    protected VclCollectionItem GetItem(int index)
    {
		if( index < Count )
	        return (VclCollectionItem)List[index];

		return null;
    }
    
    /// <summary>
    /// True if this collection or any ancestor in the container chain was created from a native
    /// handle.
    /// </summary>
    public virtual bool CreatedFromHandle()
    {
		if( m_CreatedFromHandle )
			return true;

        if( m_Container != null )
    		return m_Container.CreatedFromHandle();

    	return false;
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

	public virtual void VCL_RefreshStorage()
	{
	}

	public VclCollectionItem this[int index]
	{
	  get
	  {
	    return GetItem(index);
	  }
	  // An index at or past Count is ignored rather than appended or rejected.
	  set
	  {
           if( index < Count )
	        List[index] = value;
        }
    }

    public void Remove( VclCollectionItem nItem)
    {
        List.Remove( nItem );
    }

	public virtual void _VCL_RegisterPins()
    {
		foreach( IVclContainer item in m_Children )
			item._VCL_RegisterPins();

        foreach (VclCollectionItem item in this)
            item._VCL_RegisterPins();
    }

	/// <summary>
	/// Unregisters items before children, the reverse of _VCL_RegisterPins.
	/// </summary>
	public virtual void _VCL_UnRegisterPins()
    {
        foreach (VclCollectionItem item in this)
            item._VCL_UnRegisterPins();

		foreach( IVclContainer item in m_Children )
			item._VCL_UnRegisterPins();
    }

	public virtual void RefreshRootName()
    {
        if (m_Container != null)
            m_Container.RefreshRootName();
    }

	public virtual void SetRootName(string name)
    {
        if (m_Container != null)
            m_Container.RefreshRootName();
    }

	public virtual System.ComponentModel.ISite GetSite()
    {
        if(m_Container == null)
            return null;

        return m_Container.GetSite();
    }

    public virtual void Add_VCL_Child(Vcl.IVclContainer item)
    {
        m_Children.Add(item);
    }

    public virtual void Remove_VCL_Child(Vcl.IVclContainer item)
    {
		if( m_Children == null )
			return;

        m_Children.Remove(item);
    }

	/// <summary>
	/// Children and items save their own state first. The synchronizer is then dropped, the native
	/// binary data copied and the binary data owner reset. InvalidateHandle is only passed down;
	/// m_Handle is zeroed either way.
	/// </summary>
	public virtual void VCL_PopulateStorage(bool InvalidateHandle)
	{
		foreach( IVclContainer item in m_Children )
			item.VCL_PopulateStorage( InvalidateHandle );

        foreach (Vcl.IVclContainer item in this)
            item.VCL_PopulateStorage( InvalidateHandle );

        if (m_Synchronizer != null)
        {
            m_Synchronizer.Dispose();
            m_Synchronizer = null;
        }

        IntPtr TempHandle = Get_Own_Handle();
        if (TempHandle != IntPtr.Zero)
        {
            m_BinStorage = Imports.VCL_GetBinaryData(TempHandle);
            SetBinaryDataOwner();
        }

        m_Handle = IntPtr.Zero;
    }    

    /// <summary>
    /// Restores in the reverse direction: the native collection is cleared and resynchronized,
    /// native items are added back, and items and then children restore themselves, so each item
    /// can find a native counterpart.
    /// </summary>
    public virtual void VCL_PopulateFromStorage()
    {
        IntPtr TempHandle = Get_Own_Handle();
        if (TempHandle != IntPtr.Zero)
        {
            Collection_Clear( TempHandle);
            if (m_Synchronizer != null)
                m_Synchronizer.Dispose();

            m_Synchronizer = new VCLCollectionSynchronizer(TempHandle, this);
        }

		if( ( m_Container != null ) && ( m_Name != null ) )
		{
            IntPtr ContainerHandle = m_Container.Get_VCL_Handle();
            if (ContainerHandle != IntPtr.Zero)
            {
                // The local Count is the native count, while this.Count is the managed one; for
                // example, native 1 and managed 3 lead to two Collection_Add calls.
                int Count = Imports.VCL_GetIntegerProperty(ContainerHandle, m_Name + ".Count");
                while (Count < this.Count)
                {
                    m_SelfProcessing = true;
                    Collection_Add( Get_Own_Handle() );
                    ++Count;
                    m_SelfProcessing = false;
                }
            }
		}

        foreach (Vcl.IVclContainer item in this)
            item.VCL_PopulateFromStorage();
            
		foreach( IVclContainer item in m_Children )
			item.VCL_PopulateFromStorage();	

		SetBinaryDataOwner();
		// The saved bytes go back to this collection's own native handle, and are dropped only
		// once that write has happened.
		if( ( m_Container != null ) && (m_BinStorage != null ) )
		{
            IntPtr TempContainerHandle = Get_Own_Handle();
            if (TempContainerHandle != IntPtr.Zero)
            {
                Imports.VCL_SetBinaryData(TempContainerHandle, m_BinStorage);
                m_BinStorage = null;
            }
        }
            
		_VCL_RegisterPins();
    }

    public virtual System.ComponentModel.Component Get_Component()
    {
       if( m_Container == null )
           return null;
           
       return m_Container.Get_Component();
    } 

    public virtual System.ComponentModel.IContainer Get_RootContainer()
    {
       if( m_Container == null )
           return null;
        
        return m_Container.Get_RootContainer();
    }

    public virtual System.ComponentModel.IComponent Get_RootComponent()
    {
       if( m_Container == null )
           return null;
        
        return m_Container.Get_RootComponent();
    }

    public virtual IntPtr Get_Own_Handle()
    {
		return Get_Own_HandleInt(false);
	}

	/// <summary>
	/// Cases: with no container, m_Handle is returned. With a name, the handle is looked up as a
	/// named property, or zero if the container has no handle. With a container but no name,
	/// m_Handle is returned unless AMustGetHandle is set, and then zero.
	/// </summary>
	public virtual IntPtr Get_Own_HandleInt( bool AMustGetHandle )
	{
		IntPtr VCLHandle = IntPtr.Zero;
        if (m_Container != null)
        {
            if ( m_Name != null )
			{
				IntPtr TempContainerHandle = m_Container.Get_VCL_Handle();
                if (TempContainerHandle != IntPtr.Zero)
                {
                    // Error notification is switched off for the lookup and the previous setting
                    // restored afterwards.
                    bool LastErrorNotification = Imports.VCL_ErrorNotification(false);
                    VCLHandle = Imports.VCL_GetObjectProperty(TempContainerHandle, Get_VCL_Name());
                    Imports.VCL_ErrorNotification(LastErrorNotification);
                    return VCLHandle;
                }
            }
			else
			{
				if( ! AMustGetHandle )
					return m_Handle;
			}
        }
		else
			return m_Handle;
			
	    return IntPtr.Zero;		
    }

    public virtual void Set_Own_Handle(IntPtr value)
    {
        m_Handle = value;
    }

    public virtual bool Get_Has_Storage()
    {
		if( m_Container == null )
			return false;

        return m_Container.Get_Has_Storage();
    }

    public virtual IntPtr Get_Parent_VCL_Handle()
    {
        if (m_Container != null)
            return m_Container.Get_VCL_Handle();

        return IntPtr.Zero;
    }

    public virtual IntPtr Get_VCL_Handle()
    {
        if (m_Container != null)
            return m_Container.Get_VCL_Handle();

        return IntPtr.Zero;
    }

    public virtual IntPtr Get_VCL_NoList_Handle()
    {
        return Get_VCL_Handle();
    }

    public virtual IntPtr Get_VCL_FunctionHandle()
    {
        if (m_Container != null)
            return m_Container.Get_VCL_FunctionHandle();

        return IntPtr.Zero;
    }

    public virtual string Get_VCL_Name()
    {
        return m_Name;
    }

    /// <summary>
    /// Builds a dotted path; for example, a container root "Form1." and name "Items" give
    /// "Form1.Items.". It needs a non-null container.
    /// </summary>
    public virtual string Get_VCL_Name_Root()
    {
		return m_Container.Get_VCL_Name_Root() + m_Name + ".";
    }

    protected virtual void InitData()
    {
    }

    /// <summary>
    /// Any exception from the native delete is caught and ignored.
    /// </summary>
    internal void DestroyIndex(int Index)
    {
		try
		{
			Collection_Delete( Get_Own_Handle(), Index);
		}
		catch( Exception )
		{
		}
	}

    public void Remove( int nItemIndex )
    {
		RemoveAt( nItemIndex );
    }

	/// <summary>
	/// Items are removed one at a time from the end so OnRemove calls IntDestroy on each of them.
	/// The native side is then cleared with AMustGetHandle true, so an unnamed collection inside a
	/// container never clears through m_Handle.
	/// </summary>
	protected override void OnClear()
	{
		while( Count > 0 ) 
			Remove( Count - 1 );

		base.OnClear();
		
		IntPtr TempHandle = Get_Own_HandleInt(true);
		if( TempHandle != IntPtr.Zero )
			Collection_Clear( TempHandle );

	}

    public int IndexOf(VclCollectionItem column) { return List.IndexOf(column); }

    internal void AddSelf(VclCollectionItem newItem)
    {
        List.Add(newItem);
    }   

    protected override void OnSet(int index, Object oldValue, Object newValue)
    {
        base.OnSet( index, oldValue, newValue);
    }

    /// <summary>
    /// The item is destroyed before the base class removes it from the list.
    /// </summary>
    protected override void OnRemove(int index, Object value)
    {
		if( value != null )
			((VclCollectionItem)value).IntDestroy();

		base.OnRemove( index, value );
    }
   
    protected override void OnClearComplete()
    {
        base.OnClearComplete();
    }
    
    /// <summary>
    /// Only items without a CollectionOwner get a new native item. The item receives that native
    /// handle and this collection as owner, then loads its own state. Items that already have an
    /// owner are taken as they are.
    /// </summary>
    protected override void OnInsertComplete(int index, Object value)
    {
		if( ((VclCollectionItem)value).CollectionOwner == null )
		{
		    m_SelfProcessing = true;

            IntPtr TempHandle = Get_Own_Handle();
            if (TempHandle != IntPtr.Zero)
            {
                IntPtr AValue = Collection_Add(TempHandle);
                ((VclCollectionItem)value).SetVCLHandle( AValue );
            }

            m_SelfProcessing = false;

			((VclCollectionItem)value).CollectionOwner = this;
			((VclCollectionItem)value).VCL_PopulateFromStorage();
		}

        base.OnInsertComplete( index, value );
	}

    public virtual Vcl.IVclContainer GetContainer()
    {
        return m_Container;
    }
	
	public virtual string GetItemName()
	{
		return this.ToString();
	}
};
};
