/*
 * Wraps a named native object property as a collection of components, using the same handle lookup
 * and storage save/restore scheme as the collection base but without mirroring native items. Its
 * binary data is read and written directly through the resolved native handle. Every constructor
 * registers an owner ID with OpenWireMap, and disposal removes it. Disposal also removes item
 * components from the site's container and takes a storage snapshot before disposing nested
 * containers.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace Vcl
{
public class VclBasicPersistentCollection : System.Collections.CollectionBase, Vcl.IVclContainer, Vcl.IPinContainer, System.IDisposable
{
    public static void ____ForceInit____() {}

    protected bool m_Disposed = false;

    internal IVclContainer m_Container = null;
    protected IntPtr m_Handle = IntPtr.Zero;
    internal string m_Name = null;
    /// <summary>
    /// Bytes saved by VCL_PopulateStorage and written back to the own handle by
    /// VCL_PopulateFromStorage.
    /// </summary>
    protected byte[] m_BinStorage = null;

	private System.Collections.Generic.List<OpenWire.IObject> m_PinObjects = new System.Collections.Generic.List<OpenWire.IObject>();

    /// <summary>
    /// Nested containers; saved, restored and disposed alongside this collection, and set to null
    /// after disposal.
    /// </summary>
    internal System.Collections.ArrayList m_Children = new System.Collections.ArrayList();

    protected VclBinaryData fBinaryData = null;

    public VclBasicPersistentCollection() 
    {
        m_Container = null;
        m_Handle = IntPtr.Zero;
        fBinaryData = new VclBinaryData(this);

		OpenWire.OpenWireMap.AddOwnerID( this ); 
    }

    public VclBasicPersistentCollection(IVclContainer container)
    {
        m_Container = container;
        m_Handle = IntPtr.Zero;

        if (m_Container != null)
            m_Container.Add_VCL_Child(this);

        fBinaryData = new VclBinaryData(this);

		OpenWire.OpenWireMap.AddOwnerID( this ); 
    }

    public VclBasicPersistentCollection(IVclContainer container, string property_name)
    {
        m_Container = container;
        m_Name = property_name;
        m_Handle = IntPtr.Zero;

        // Resolves the handle at once through the named property; the result is zero if the
        // container has no native handle yet.
        m_Handle = Get_Own_Handle();

        if (m_Container != null)
            m_Container.Add_VCL_Child(this);

        fBinaryData = new VclBinaryData(this);

		OpenWire.OpenWireMap.AddOwnerID( this ); 
    }
    /// <summary>
    /// Shares the other instance's saved bytes and builds its binary data from the other's binary
    /// data.
    /// </summary>
    public VclBasicPersistentCollection(IVclContainer container, string property_name, VclBasicPersistentCollection other)
    {
        m_BinStorage = other.m_BinStorage;
        m_Container = container;
        m_Name = property_name;
        m_Handle = IntPtr.Zero;

        m_Handle = Get_Own_Handle();

        if (m_Container != null)
            m_Container.Add_VCL_Child(this);

        fBinaryData = new VclBinaryData(this, other.fBinaryData);

		OpenWire.OpenWireMap.AddOwnerID( this ); 
    }
    public VclBasicPersistentCollection(IVclContainer container, IntPtr handle)
    {
        m_Container = container;
        m_Handle = handle;

        if (m_Container != null)
            m_Container.Add_VCL_Child(this);

        fBinaryData = new VclBinaryData(this);

		OpenWire.OpenWireMap.AddOwnerID( this ); 
    }
    public VclBasicPersistentCollection(IVclContainer container, IntPtr handle, VclBasicPersistentCollection other)
    {
        m_BinStorage = other.m_BinStorage;
        m_Container = container;
        m_Handle = handle;

        if (m_Container != null)
            m_Container.Add_VCL_Child(this);

        fBinaryData = new VclBinaryData(this, other.fBinaryData);

		OpenWire.OpenWireMap.AddOwnerID( this ); 
    }
	
    /// <summary>
    /// With no container, Get_Own_Handle returns zero, so the stored handle is not what handle
    /// lookups see.
    /// </summary>
    public VclBasicPersistentCollection(IntPtr handle)
    {
        m_Container = null;
        m_Handle = handle;
        fBinaryData = new VclBinaryData(this);

		OpenWire.OpenWireMap.AddOwnerID( this ); 
    }

    ~VclBasicPersistentCollection()
    {
        Dispose( false );
    }

    public void Dispose()
    {
        Dispose( true );
        GC.SuppressFinalize( this );
    }

    protected virtual void Dispose( bool disposing )
	{
	   if( ! m_Disposed )
	   {
	      m_Disposed = true;
	      
          __INT_Disposed( disposing );
	   }
	}

	public object GetInstance()
	{
		return this;
	}

    public bool GetInUpdate()
	{
		if( m_Container == null )
		   return true;
		   
		return m_Container.GetInUpdate();
	}
	
	public long GetID()
	{
		return OpenWire.OpenWireMap.GetOwnerID( this ); 
	}

	public virtual string GetItemName()
	{
		return this.ToString();
	}

    public virtual IVclContainer GetContainer()
    {
        return m_Container;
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

	public virtual void _VCL_RegisterPins()
    {
		foreach( IVclContainer item in m_Children )
			item._VCL_RegisterPins();

        foreach (Vcl.IVclContainer item in this)
            item._VCL_RegisterPins();
    }

	public virtual void _VCL_UnRegisterPins()
    {
        foreach (Vcl.IVclContainer item in this)
            item._VCL_UnRegisterPins();

		foreach( IVclContainer item in m_Children )
			item._VCL_UnRegisterPins();
    }

	public virtual void RefreshRootName()
    {
        if (m_Container != null)
            m_Container.RefreshRootName();
    }

	public virtual void SetRootName( string name )
    {
        if (m_Container != null)
            m_Container.RefreshRootName();
    }

    public virtual System.ComponentModel.ISite GetSite()
    {
        if (m_Container == null)
            return null;

        return m_Container.GetSite();
    }

    public void RegisterPins()
    {
		foreach( IVclContainer item in m_Children )
			item.RegisterPins();

        foreach (Vcl.IVclContainer item in this)
            item.RegisterPins();
    }

    public void UnregisterPins()
    {
		foreach( IVclContainer item in m_Children )
			item.UnregisterPins();

        foreach (Vcl.IVclContainer item in this)
            item.UnregisterPins();
    }

	public void AddPinObject( OpenWire.IObject item )
	{
		m_PinObjects.Add( item );
	}

	public void RemovePinObject( OpenWire.IObject item )
	{
		m_PinObjects.Remove( item );
	}
	
    public virtual System.ComponentModel.Component Get_Component()
    {
       if( m_Container == null )
           return null;
           
       return m_Container.Get_Component();
    } 

    /// <summary>
    /// Unlike the collection base, having no container gives zero here. A container with no name
    /// gives m_Handle, and a name gives the live property lookup, with error notification off for
    /// its duration.
    /// </summary>
    public virtual IntPtr Get_Own_Handle()
    {
        IntPtr VCLHandle = IntPtr.Zero;
		if( m_Container != null)
        {
            if ( m_Name != null )
            {
				IntPtr TempContainerHandle = m_Container.Get_VCL_Handle();
                if (TempContainerHandle != IntPtr.Zero)
                {
                    bool LastErrorNotification = Imports.VCL_ErrorNotification(false);
                    VCLHandle = Imports.VCL_GetObjectProperty( TempContainerHandle, Get_VCL_Name() );
                    Imports.VCL_ErrorNotification(LastErrorNotification);
                    return VCLHandle;
                }
            }
            else
                return m_Handle;
        }

		return IntPtr.Zero;
    }

    public virtual void Set_Own_Handle(IntPtr value)
    {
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

    /// <summary>
    /// GetBinaryData calls into the native library, so each read of this property queries the
    /// native object.
    /// </summary>
    [System.ComponentModel.Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), DefaultValue( null )]
    public virtual Vcl.VclBinaryData InternalData
    {
        get
        {
            if( ( GetEnumsData() != null ) || ( GetBinaryData() != null ) )
                return fBinaryData;

            return null;
        }

        set
        {
        }
    }

    public void __VCL_SetBinaryDataProperty(VclBinaryData aBinaryData)
    {
        fBinaryData = aBinaryData;
        if (fBinaryData != null)
            fBinaryData.SetOwner(this);
    }

    public virtual byte[] GetBinaryData()
    {
        return Imports.VCL_GetBinaryData(Get_Own_Handle());
    }

    public virtual void SetBinaryData(byte[] connections)
    {
        Imports.VCL_SetBinaryData(Get_Own_Handle(), connections);
    }

    public virtual Int32[] GetEnumsData()
    {
        return null;
    }

    public virtual void SetEnumsData(System.Int32[] enums, Int32 start_index)
    {
    }

    public virtual bool CreatedFromHandle()
    {
        return false;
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
    /// Only children are saved here, not items. m_Handle is zeroed whatever InvalidateHandle is.
    /// </summary>
    public virtual void VCL_PopulateStorage( bool InvalidateHandle)
    {
		foreach( IVclContainer item in m_Children )
			item.VCL_PopulateStorage( InvalidateHandle );

        IntPtr TempHandle = Get_Own_Handle();
        if (TempHandle != IntPtr.Zero)
        {
            m_BinStorage = Imports.VCL_GetBinaryData(TempHandle);
            SetBinaryDataOwner();
        }


        m_Handle = IntPtr.Zero;
    }

    /// <summary>
    /// Children restore first. The saved bytes are then written to the own handle and
    /// cleared only if that handle exists, and pins are registered last.
    /// </summary>
    public virtual void VCL_PopulateFromStorage()
    {
		foreach( IVclContainer item in m_Children )
			item.VCL_PopulateFromStorage();

        if (m_Container != null)
        {
            SetBinaryDataOwner();
            if (m_BinStorage != null)
            {
                IntPtr TempContainerHandle = Get_Own_Handle();
                if (TempContainerHandle != IntPtr.Zero)
                {
                    Imports.VCL_SetBinaryData(TempContainerHandle, m_BinStorage);
                    m_BinStorage = null;
                }
            }
        }

		_VCL_RegisterPins();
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

    public virtual string Get_VCL_Name_Root()
    {
		return m_Container.Get_VCL_Name_Root() + m_Name + ".";
    }

	/// <summary>
	/// The owner ID is removed first, then the container link. Item components are removed from the
	/// site's container while GetSite can still reach it through m_Container. The storage snapshot
	/// comes next, then children are disposed from the end because each one removes itself from
	/// m_Children.
	/// </summary>
	protected virtual void __INT_Disposed(bool disposing)
	{
        OpenWire.OpenWireMap.RemoveOwnerID( this );

        if (m_Container != null)
            m_Container.Remove_VCL_Child(this);

		System.ComponentModel.ISite TheSite = GetSite();
		if( TheSite != null )
		{
			foreach( IVclContainer item in this )
			{
				System.ComponentModel.IComponent CurrentComponent = item.Get_Component();
				if( CurrentComponent != null )
					TheSite.Container.Remove(CurrentComponent);
			} 
		} 

        // Children save their state here, before they are disposed below.
        VCL_PopulateStorage( true );

		if( m_Children != null )
		{
	        int i = m_Children.Count;
	        while (i-- != 0)
	            ((Vcl.IVclContainer)m_Children[i]).Dispose();
		}
		m_Children = null;
		    
	    m_Handle = IntPtr.Zero;

		fBinaryData = null;
	}

    protected virtual void SetBinaryDataOwner()
    {
        if (fBinaryData != null)
			fBinaryData.SetOwner(this);
    }

    /// <summary>
    /// A component item (IVclComponent) deletes its native object; a persistent item (VclProperty)
    /// has none of its own to delete here.
    /// </summary>
    protected override void OnRemove(int index, object value)
    {
		if( value is IVclComponent )
			((IVclComponent)value).IntDestroy();

		base.OnRemove( index, value );
    }

    public virtual void VCL_DestroyIntStorage()
	{
	}

	public virtual void VCL_RefreshStorage()
	{
	}
}

}
