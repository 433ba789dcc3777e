/*
 * Base for nested property wrappers, each standing for one named sub-object of a native component.
 * A wrapper resolves its native handle lazily from its container's handle and its own name, caches
 * it in m_Handle, and forwards site, root and update queries up the container chain. Before the
 * native object goes away, VCL_PopulateStorage walks the child tree, saving each node's binary
 * data and dropping its handle. VCL_PopulateFromStorage walks the tree again, writes saved data
 * back once a handle resolves, and then registers pins. Children register with their container
 * when constructed and are disposed with it.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design.Serialization;

namespace Vcl
{
	[ToolboxItem( false )]
    [TypeConverter(typeof(VclPropertyConverter))]
    public class VclProperty : IVclContainer, IPinContainer, IDisposable
	{
    #pragma warning disable 0169
    #pragma warning disable 0649

    /// <summary>
    /// Owning wrapper; null for a standalone instance, which then has no parent handle.
    /// </summary>
    protected IVclContainer m_Container;
    /// <summary>
    /// Cached native handle; zero means not yet resolved, or dropped by VCL_PopulateStorage or
    /// disposal.
    /// </summary>
    protected IntPtr m_Handle;
    protected string m_Name = null;
    /// <summary>
    /// Binary data saved from the native object while it is detached; VCL_PopulateFromStorage
    /// writes it back and then clears it.
    /// </summary>
    protected byte[] m_BinStorage = null;
    protected VclBinaryData fBinaryData = null;
    /// <summary>
    /// Disposes the object and sets the caller's variable to null through ref, so a second call on
    /// the same variable does nothing.
    /// </summary>
    public static void DisposeElement<T>(  ref T Obj ) where T : class, IDisposable
		{
			if( Obj != null )
			{
				Obj.Dispose();
				Obj = null;
			}
		}

    public static void ____ForceInit____()
    {
    }

    /// <summary>
    /// Asks the native side for the sub-object named m_Name under the container's handle. Yields
    /// zero when there is no container, no name, or the container has no handle yet.
    /// </summary>
    protected IntPtr Get_Own_HandleByName()
		{
			if( m_Container != null )
				if( m_Name != null )
				{
					IntPtr ContainerHandle = m_Container.Get_VCL_Handle();
					if ( ContainerHandle != IntPtr.Zero )
                        return Imports.VCL_GetObjectProperty( ContainerHandle, Get_VCL_Name() );
				}

			return IntPtr.Zero;
		}

		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), Browsable( false ) ]
		public virtual VclBinaryData InternalData
		{
			// Exposes the binary data object only while enum or binary data exists. The base
			// GetEnumsData always returns null, so here that rests on GetBinaryData. The setter
			// ignores assignments.
			get
			{
				if( GetEnumsData() != null ||  GetBinaryData() != null )
					return fBinaryData;

				return null;
			}			
			set{}
		}

        /// <summary>
        /// Replaces the binary data object and makes this wrapper its owner.
        /// </summary>
        public void __VCL_SetBinaryDataProperty( VclBinaryData aBinaryData )
        {
            fBinaryData = aBinaryData;
            if( fBinaryData != null )
                fBinaryData.SetOwner( this );
        }

        virtual public byte[] GetBinaryData()
		{
            return Imports.VCL_GetBinaryData( Get_Own_Handle() );
		}
    		
		virtual public void SetBinaryData( byte[] connections )
		{
            Imports.VCL_SetBinaryData( Get_Own_Handle(), connections );
		}
        
        virtual public int[] GetEnumsData()
		{
			return null;
		}

		virtual public void SetEnumsData( int[] enums, int start_index )
		{										
		}

        virtual protected void SetBinaryDataOwner()
		{
            if( fBinaryData != null )
                fBinaryData.SetOwner( this );
		}

		/// <summary>
		/// Only recurses into children; unlike RegisterPins, it does not touch m_PinObjects.
		/// </summary>
		virtual public void _VCL_RegisterPins()
		{
			foreach( IVclContainer Child in m_Children )
				Child._VCL_RegisterPins();
		}

		virtual public void _VCL_UnRegisterPins()
		{
			foreach( IVclContainer Child in m_Children )
				Child._VCL_UnRegisterPins();
		}

		/// <summary>
		/// A wrapper with no container reports itself as in update.
		/// </summary>
		public bool GetInUpdate()
		{
			if( m_Container == null )
				return true;

			return m_Container.GetInUpdate();
		}

        virtual public void RefreshRootName()
        {
            if( m_Container != null )
                m_Container.RefreshRootName();
        }

        virtual public void SetRootName( string name )
        {
            if( m_Container != null )
                m_Container.RefreshRootName();
        }

        virtual public ISite GetSite()
		{
			if( m_Container != null )
				return m_Container.GetSite();

			return null;
		}

        /// <summary>
        /// True when this wrapper or any wrapper above it was built directly from a handle.
        /// </summary>
        virtual public bool CreatedFromHandle()
        {
            if( m_CreatedFromHandle )
                return true;

            if( m_Container != null )
                return m_Container.CreatedFromHandle();

            return false;
        }

		/// <summary>
		/// Children are registered before this wrapper's own pin objects.
		/// </summary>
		public void RegisterPins()
		{
			foreach( IVclContainer Child in m_Children )
				Child.RegisterPins();

			foreach( OpenWire.IObject TempObject in m_PinObjects )
				TempObject.RegisterObjectReff();
		}
		
        public void UnregisterPins()
        {
			foreach( IVclContainer Child in m_Children )
				Child.UnregisterPins();

			foreach( OpenWire.IObject TempObject in m_PinObjects )
				TempObject.UnregisterObjectReff();
        }

		public void AddPinObject( OpenWire.IObject item )
		{
			m_PinObjects.Add( item );
		}

		public void RemovePinObject( OpenWire.IObject item )
		{
			m_PinObjects.Remove( item );
		}

		virtual public void Add_VCL_Child( IVclContainer item )
		{
            m_Children.Add(item);
		}

        /// <summary>
        /// m_Children is null once this wrapper is disposed, so removal requests after that are
        /// ignored.
        /// </summary>
        virtual public void Remove_VCL_Child( IVclContainer item )
		{
            if( m_Children != null )
                m_Children.Remove( item );
		}


		/// <summary>
		/// Children save first, so the whole subtree is captured while handles still resolve.
		/// m_BinStorage keeps its previous contents when no handle is found. m_Handle is cleared in
		/// every case, so the next lookup goes back through the container.
		/// </summary>
		virtual public void VCL_PopulateStorage( bool InvalidateHandle )
		{
			foreach( IVclContainer Child in m_Children )
				Child.VCL_PopulateStorage( InvalidateHandle );

			IntPtr Handle = Get_Own_Handle(); 
			if( Handle != IntPtr.Zero )
			{
                m_BinStorage = Imports.VCL_GetBinaryData( Handle );
			}

            m_Handle = IntPtr.Zero;
		}

		/// <summary>
		/// Saved data is written only when a handle resolves, and m_BinStorage is cleared only
		/// after that write, so a failed attempt keeps the data for a later call. Pins are
		/// registered last, after the native state is restored.
		/// </summary>
		virtual public void VCL_PopulateFromStorage()
		{
			foreach( IVclContainer Child in m_Children )
				Child.VCL_PopulateFromStorage();

			SetBinaryDataOwner();

			{
				IntPtr Handle;

				if( m_BinStorage != null )
				{
					Handle = Get_Own_Handle();
					if( Handle != IntPtr.Zero )
					{
						Imports.VCL_SetBinaryData( Handle, m_BinStorage );
						m_BinStorage = null;
					}
				}
			}
			
			_VCL_RegisterPins();
		}
		
        virtual public System.ComponentModel.Component Get_Component()
        {
            if( m_Container != null )
                return m_Container.Get_Component();

            return null;
        }

        virtual public global::System.ComponentModel.IContainer Get_RootContainer()
        {
            if( m_Container != null )
                return m_Container.Get_RootContainer();

            return null;
        }

        virtual public System.ComponentModel.IComponent Get_RootComponent()
        {
            if( m_Container != null )
                return m_Container.Get_RootComponent();

            return null;
        }

        /// <summary>
        /// Does not itself look up by name: it returns zero while the parent has no handle, and
        /// otherwise goes through the virtual Get_VCL_Handle.
        /// </summary>
        virtual public IntPtr Get_Own_Handle()
		{
			if( ( m_Handle != System.IntPtr.Zero ) )
				return m_Handle;

			if( Get_Parent_VCL_Handle() == IntPtr.Zero )
				return IntPtr.Zero;

			return Get_VCL_Handle();
		}

		virtual public void Set_Own_Handle(IntPtr value)
		{
			m_Handle = value; 
		}

		/// <summary>
		/// With a container, the answer comes from the top of the chain. A standalone wrapper has
		/// storage only while it has no handle.
		/// </summary>
		virtual public bool Get_Has_Storage()
		{
			if( m_Container != null )
				return m_Container.Get_Has_Storage();

			if( Get_VCL_Handle() != IntPtr.Zero )
				return false;

			return true;
		}

		/// <summary>
		/// Returns the cached handle, or zero while the parent has none. Otherwise it resolves the
		/// handle by name and caches the result; a failed lookup leaves it zero, so it is retried
		/// on the next call.
		/// </summary>
		public virtual IntPtr Get_VCL_Handle()
		{
			if( ( m_Handle != System.IntPtr.Zero ) )
				return m_Handle;

			if( Get_Parent_VCL_Handle() == IntPtr.Zero )
				return IntPtr.Zero;

			if( m_Handle == IntPtr.Zero )
                m_Handle = Get_Own_HandleByName();

            return m_Handle;
		}

        virtual public IntPtr Get_VCL_NoList_Handle()
        {
            return Get_VCL_Handle();
        }

        virtual public IntPtr Get_Parent_VCL_Handle()
		{
			if( m_Container != null )
				return m_Container.Get_VCL_Handle();

			return IntPtr.Zero;
		}

		virtual public IVclContainer GetContainer()
		{
			return m_Container;
		}

		virtual public string GetItemName()
		{				
            return ToString();
		}

		/// <summary>
		/// Walks up to the topmost wrapper, which answers with its own handle.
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
		/// Builds a dotted path from the root down, ending in a dot. Example: a wrapper named Pen
		/// whose container is a wrapper named Trace, itself under a container returning an empty
		/// root, yields Trace.Pen followed by a dot. A wrapper with no container returns an empty
		/// string whatever its name.
		/// </summary>
		public virtual string Get_VCL_Name_Root()
		{
			if( m_Container != null )
				return m_Container.Get_VCL_Name_Root() + m_Name + ".";
			else
				return "";
		}

        public object GetInstance()
        {
            return this;
        }

		virtual public void VCL_DestroyIntStorge()
		{
		}


#pragma warning restore 0169
#pragma warning restore 0649

        /// <summary>
        /// Guards Dispose so __INT_Disposed runs only once.
        /// </summary>
        protected bool m_IsDisposed = false;
        protected bool m_CreatedFromHandle = false;

        /// <summary>
        /// Child wrappers that registered through Add_VCL_Child; set to null on disposal.
        /// </summary>
        protected System.Collections.ArrayList m_Children = new System.Collections.ArrayList();

        private global::System.Collections.Generic.List<OpenWire.IObject> m_PinObjects = new global::System.Collections.Generic.List<OpenWire.IObject>();

        protected VclProperty()
			{		
            m_Container = null;
            m_Handle = System.IntPtr.Zero;
            fBinaryData = new VclBinaryData(this);
		}

        protected VclProperty(object _unused1, object _unused2, bool from_default)
		{		
            m_Container = null;
            m_Handle = System.IntPtr.Zero;
			fBinaryData = new VclBinaryData( this );
		}

        /// <summary>
        /// Registers with the container before creating the binary data object.
        /// </summary>
        protected VclProperty(IVclContainer container)
		{
			m_Container = container;
			m_Handle = IntPtr.Zero;

			if( m_Container != null )
				m_Container.Add_VCL_Child( this );

			fBinaryData = new VclBinaryData( this );
		}

        /// <summary>
        /// Resolves the handle by name before registering with the container. The result is zero
        /// when the container has no handle yet, and Get_VCL_Handle retries later.
        /// </summary>
        protected VclProperty(IVclContainer container, string property_name)
		{
			m_Container = container;
			m_Name = property_name;

			m_Handle = Get_Own_HandleByName();

			if( m_Container != null )
				m_Container.Add_VCL_Child( this );

			fBinaryData = new VclBinaryData( this );
		}

        /// <summary>
        /// Shares the other wrapper's saved binary array, the same array object, and builds its
        /// binary data object from the other's.
        /// </summary>
        protected VclProperty(IVclContainer container, string property_name, VclProperty other)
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
        /// Marks the wrapper as created from a handle, which CreatedFromHandle then reports for
        /// this wrapper and every wrapper below it.
        /// </summary>
        protected VclProperty(IVclContainer container, IntPtr handle)
		{
			m_CreatedFromHandle = true;
			m_Container = container;
			m_Handle = handle;

			if( m_Container != null )
				m_Container.Add_VCL_Child( this );

			fBinaryData = new VclBinaryData( this );
		}

        protected VclProperty(IVclContainer container, IntPtr handle, VclProperty other)
		{		
			m_BinStorage = other.m_BinStorage;
			m_Container = container;
			m_Handle = handle;

			if( m_Container != null )
				m_Container.Add_VCL_Child( this );

			fBinaryData = new VclBinaryData( this, other.fBinaryData );
		}

        protected VclProperty(IntPtr handle)
		{
			m_CreatedFromHandle = true;
			m_Container = null;
			m_Handle = handle;

			fBinaryData = new VclBinaryData( this );
		}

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
		/// Detaches from the container, then disposes children from the last index down. A child
		/// that is a VclProperty removes itself from this list while disposing, so walking
		/// backwards keeps the remaining indices valid.
		/// </summary>
		virtual protected void __INT_Disposed( bool disposing )
		{
			if( m_Container != null )
				m_Container.Remove_VCL_Child( this );

			if( m_Children != null )
			{
				int i = m_Children.Count;
				while( i-- != 0 )
					((IVclContainer)(m_Children[i])).Dispose();
			}

            m_Children = null;
            m_Handle = System.IntPtr.Zero;
            fBinaryData = null;
		}

		/// <summary>
		/// Derived classes release their own children in __INT_Disposed and then call the base.
		/// </summary>
		virtual protected void Dispose( bool disposing )
		{
			if( !m_IsDisposed )
			{
				m_IsDisposed = true;
				__INT_Disposed( disposing );
			}
		}

		virtual public void VCLUpdate()
		{
		}

        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
		}
	}
}
