/*
 * Keeps a managed list in step with a native collection reached through a handle.
 * VclCollectionBase holds the items in CollectionBase's List, tracks nested child containers and
 * pin objects, and finds its native handle either directly or by looking up its property name on
 * the container's handle. Adds made from managed code call the native add while m_SelfProcessing
 * is set, so IntCollectionNotify ignores any notification that arrives during that call, and it
 * mirrors other native adds and removals. VCL_PopulateStorage saves binary data and drops the
 * handle. VCL_PopulateFromStorage then rebuilds the native side, writes the saved data back and
 * registers pins. VclCollectionProperty adds typed item creation and the add, copy and notify
 * logic.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace Vcl
{
    /// <summary>
    /// Items live in CollectionBase's List. Nested containers that register through Add_VCL_Child
    /// are kept apart in m_Children.
    /// </summary>
    public abstract class VclCollectionBase : System.Collections.CollectionBase, IVclContainer, IPinContainer, IDisposable, IVclCollectionBase
    {
        /// <summary>
        /// Holds nested containers, which are disposed from last to first. It is set to null on
        /// dispose, which is why Remove_VCL_Child checks for null.
        /// </summary>
        protected ArrayList m_Children = new ArrayList();
        protected IVclContainer m_Container = null;
        protected string m_Name = null;
        /// <summary>
        /// Get_Own_HandleInt returns this field only when there is no container, or when the
        /// container is present but there is no name. VCL_PopulateStorage and dispose reset it to
        /// zero.
        /// </summary>
        protected IntPtr m_Handle = IntPtr.Zero;
        protected VCLCollectionSynchronizer m_Synchronizer = null;
        /// <summary>
        /// Filled by VCL_PopulateStorage or by the copy constructors. VCL_PopulateFromStorage
        /// writes it to the container's handle and then clears it.
        /// </summary>
        protected byte[] m_BinStorage = null;
        protected bool m_CreatedFromHandle = false;
        protected bool m_IsDisposed = false;
        /// <summary>
        /// Set only around native Collection_Add calls. IntCollectionNotify returns at once while
        /// it is true, so an add this object makes itself is not mirrored a second time.
        /// </summary>
        public bool m_SelfProcessing = false;
        protected VclBinaryData fBinaryData = null;

        /// <summary>
        /// Each of these native entry points takes the handle of the native collection.
        /// </summary>
        [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "Vcl_o_TCollection_o_GetProperty_o_Count", SetLastError = true )]
        protected static extern int Collection_Count( IntPtr Property );

        [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "Vcl_o_TCollection_o_Method_o_Delete", SetLastError = true )]
        protected static extern void Collection_Delete( IntPtr Property, int index );

        [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "Vcl_o_TCollection_o_Method_o_Clear", SetLastError = true )]
        protected static extern void Collection_Clear( IntPtr Property );

        [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "Vcl_o_TCollection_o_Method_o_Add", SetLastError = true )]
        protected static extern IntPtr Collection_Add( IntPtr Property );

        public abstract VclCollectionItem BaseAdd();

        public abstract void Add( int count );

        public VclCollectionBase()
        {
            Init();
        }

        /// <summary>
        /// Objects whose reference registration follows RegisterPins and UnregisterPins.
        /// </summary>
        private List<OpenWire.IObject> m_PinObjects = new List<OpenWire.IObject>();

        public VclCollectionBase( IVclContainer container )
        {
            m_Container = container;
            m_Handle = IntPtr.Zero;

            Init();
        }

        public VclCollectionBase( IVclContainer container, string Name )
        {
            m_Container = container;
            m_Name = Name;
            m_Handle = IntPtr.Zero;

            Init();
        }

        /// <summary>
        /// The other collection's storage array is shared by reference, not copied.
        /// </summary>
        public VclCollectionBase( IVclContainer container, string Name, VclCollectionBase other )
        {
            m_BinStorage = other.m_BinStorage;
            m_Container = container;
            m_Name = Name;
            m_Handle = IntPtr.Zero;

            Init();
        }

        public VclCollectionBase( IVclContainer container, IntPtr handle )
        {
            m_CreatedFromHandle = true;
            m_Container = container;
            m_Handle = handle;

            Init();
        }

        public VclCollectionBase( IVclContainer container, IntPtr handle, VclCollectionBase other )
        {
            m_BinStorage = other.m_BinStorage;
            m_CreatedFromHandle = true;
            m_Container = container;
            m_Handle = handle;

            Init();
        }

        /// <summary>
        /// With no container, Get_Own_Handle returns this handle directly.
        /// </summary>
        public VclCollectionBase( IntPtr handle )
        {
            m_CreatedFromHandle = true;
            m_Handle = handle;
            Init();
        }

        /// <summary>
        /// Passes false. Because Dispose(bool) checks m_IsDisposed, cleanup runs at most once
        /// whichever path comes first.
        /// </summary>
        ~VclCollectionBase()
        {
            Dispose( false );
        }

        public void Dispose()
        {
            Dispose( true );
            GC.SuppressFinalize( this );
        }

        public static void ____ForceInit____() { }

        /// <summary>
        /// The binary data wrapper is made first. The synchronizer is made only if a non-zero
        /// handle resolves. When the container was not built from a handle, Clear runs OnClear,
        /// which clears the native collection as well, so a collection made in managed code starts
        /// empty on both sides.
        /// </summary>
        protected void Init()
        {
            m_IsDisposed = false;
            fBinaryData = new VclBinaryData( ( IVclContainer )this );
            m_Synchronizer = null;

            IntPtr handle = Get_Own_Handle();
            if( handle != IntPtr.Zero )
                m_Synchronizer = new VCLCollectionSynchronizer( handle, this );

            if( m_Container != null )
                m_Container.Add_VCL_Child( this );

            if( m_Container != null && !m_Container.CreatedFromHandle() )
                Clear();
        }

        /// <summary>
        /// Children are disposed from the end. A child that removes itself from m_Children during
        /// Dispose, as VclCollectionBase does, therefore does not shift the indices still to be
        /// visited. Items are disposed but stay in the List.
        /// </summary>
        protected virtual void __INT_Disposed( bool disposing )
        {
            if( m_Synchronizer != null )
                m_Synchronizer.Dispose();

            m_Synchronizer = null;

            if( m_Container != null )
                m_Container.Remove_VCL_Child( this );

            if( m_Children != null )
            {
                int i = m_Children.Count;
                while ( i-- != 0 )
                    ( ( IVclContainer )m_Children[ i ] ).Dispose();
            }

            for( int i = 0; i < Count; i++ )
                GetItem( i ).Dispose();

            m_Children = null;
            fBinaryData = null;

            m_Handle = IntPtr.Zero;
        }

        /// <summary>
        /// m_IsDisposed is set before the work, so a call that re-enters during disposal returns at
        /// once.
        /// </summary>
        protected virtual void Dispose( bool disposing )
        {
            if( !m_IsDisposed )
            {
                m_IsDisposed = true;
                __INT_Disposed( disposing );
            }
        }

        internal IVclContainer Container
        {
            get
            {
                return m_Container;
            }
        }

        public void Add( VclCollectionItem nItem )
        {
        }

        /// <summary>
        /// Returns null for an index at or past Count. The typed GetItem in VclCollectionProperty
        /// returns a new item instead.
        /// </summary>
        protected VclCollectionItem GetItem( int index )
        {
            if( index < Count )
                return( VclCollectionItem )List[ index ];

            return null;
        }

        /// <summary>
        /// If this collection was not made from a handle, the answer comes from the container
        /// chain, and it is false when there is no container.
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

        public virtual void VCL_DestroyIntStorge()
        {
        }

        public VclCollectionItem this[ int index ]
        {
            get
            {
                return( VclCollectionItem ) GetItem( index );
            }
            set
            {
                // An index at or past Count is silently ignored.
                if( index < Count )
                    List[ index ] = value;
            }
        }

        /// <summary>
        /// With no container, the collection counts as being in an update.
        /// </summary>
        public bool GetInUpdate()
        {
            if( m_Container == null )
                return true;

            return m_Container.GetInUpdate();
        }

        public void Remove( VclCollectionItem nItem )
        {
            int i = List.IndexOf( nItem );
            List.Remove( nItem );
        }

        /// <summary>
        /// Registers children first, then items, then pin objects. Each item must implement
        /// IVclContainer, or the cast throws InvalidCastException.
        /// </summary>
        public void RegisterPins()
        {
            foreach( object Child in m_Children )
            {
                IVclContainer container = ( IVclContainer )Child;
                container.RegisterPins();
            }

            foreach( object Item in this )
            {
                IVclContainer container = ( IVclContainer )Item;
                container.RegisterPins();
            }

            foreach( OpenWire.IObject Item in m_PinObjects )
                Item.RegisterObjectReff();
        }

        public void UnregisterPins()
        {
            foreach( object Child in m_Children )
            {
                IVclContainer container = ( IVclContainer )Child;
                container.UnregisterPins();
            }

            foreach( object Item in this )
            {
                IVclContainer container = ( IVclContainer )Item;
                container.UnregisterPins();
            }

            foreach( OpenWire.IObject Item in m_PinObjects )
                Item.UnregisterObjectReff();

        }

        public void AddPinObject( OpenWire.IObject item )
        {
            m_PinObjects.Add( item );
        }

        public void RemovePinObject( OpenWire.IObject item )
        {
            m_PinObjects.Remove( item );
        }

        public virtual void _VCL_RegisterPins()
        {
            foreach( IVclContainer Child in m_Children )
                Child._VCL_RegisterPins();

            foreach( VclCollectionItem Item in this )
                Item._VCL_RegisterPins();

        }

        /// <summary>
        /// Unregisters in the reverse order to _VCL_RegisterPins: items before children.
        /// </summary>
        public virtual void _VCL_UnRegisterPins()
        {
            foreach( VclCollectionItem Item in this )
                Item._VCL_UnRegisterPins();

            foreach( IVclContainer Child in m_Children )
                Child._VCL_UnRegisterPins();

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

        public virtual ISite GetSite()
        {
            if( m_Container != null )
                return m_Container.GetSite();

            return null;
        }

        public virtual void IntCollectionNotify( int Action, IntPtr Collection, IntPtr CollectionItem )
        {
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
        /// Children and items save their own data first, while the handles above them still
        /// resolve. Then the synchronizer is stopped and this collection's binary data is read from
        /// its handle. With a container and a name, the cleared m_Handle is never read again,
        /// because the handle is looked up by name.
        /// </summary>
        public virtual void VCL_PopulateStorage( bool InvalidateHandle )
        {
            foreach( IVclContainer Child in m_Children )
                Child.VCL_PopulateStorage( InvalidateHandle );

            foreach( IVclContainer Item in this )
                Item.VCL_PopulateStorage( InvalidateHandle );

            if( m_Synchronizer != null )
            {
                m_Synchronizer.Dispose();
                m_Synchronizer = null;
            }

            IntPtr handle = Get_Own_Handle();
            if( handle != IntPtr.Zero )
            {
                m_BinStorage = Imports.VCL_GetBinaryData( handle );
                SetBinaryDataOwner();
            }

            m_Handle = IntPtr.Zero;
        }

        /// <summary>
        /// Clears the native collection and attaches a new synchronizer. It then adds native
        /// entries until the native Count reaches the managed Count: for example, native 0 and
        /// managed 3 gives three Collection_Add calls while Count1 goes 0, 1, 2, 3. Items are
        /// restored before children. Saved binary data is written once and then dropped, and pins
        /// are registered last.
        /// </summary>
        public virtual void VCL_PopulateFromStorage()
        {
            IntPtr handle = Get_Own_Handle();
            if( handle != IntPtr.Zero )
            {
                Collection_Clear( handle );
                if( m_Synchronizer != null )
                    m_Synchronizer.Dispose();

                m_Synchronizer = new VCLCollectionSynchronizer( handle, this );
            }

            if( m_Container != null )
                if( m_Name != null )
                {
                    IntPtr handle1 = m_Container.Get_VCL_Handle();
                    if( handle1 != IntPtr.Zero )
                    {
                        int Count1 = Imports.VCL_GetIntegerProperty( handle1, m_Name + ".Count" );
                        while ( Count1 < this.Count ) 
                        {
                            m_SelfProcessing = true;
                            IntPtr item = Collection_Add( Get_Own_Handle() );
                            Count1++;
                            m_SelfProcessing = false;
                        }
                    }
                }

            foreach( IVclContainer Item in this )
                Item.VCL_PopulateFromStorage();

            foreach( IVclContainer Child in m_Children )
                Child.VCL_PopulateFromStorage();

            SetBinaryDataOwner();

            if( m_Container != null )
                if( m_BinStorage != null )
                {
                    IntPtr handle1 = m_Container.Get_VCL_Handle();
                    if( handle1 != IntPtr.Zero )
                    {
                        Imports.VCL_SetBinaryData( handle1, m_BinStorage ); 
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

        public virtual IntPtr Get_Own_Handle()
        {
            return Get_Own_HandleInt( false );
        }

        /// <summary>
        /// With a container and a name, the handle is the object property of that name on the
        /// container's handle, read with error notification off and the old setting restored. If
        /// the container's handle is zero, the result is zero. With a container but no name,
        /// m_Handle is returned unless AMustGetHandle is true. With no container, m_Handle is
        /// returned.
        /// </summary>
        public virtual IntPtr Get_Own_HandleInt( bool AMustGetHandle )
        {
            IntPtr Result = IntPtr.Zero;
            if( m_Container != null )
            {
                if( m_Name != null )
                {
                    IntPtr h = m_Container.Get_VCL_Handle();
                    if( h != IntPtr.Zero )
                    {
                        bool oldErrorNotification = Imports.VCL_ErrorNotification( false );
                        Result = Imports.VCL_GetObjectProperty( h, Get_VCL_Name() );
                        Imports.VCL_ErrorNotification( oldErrorNotification );
                        return Result;
                    }
                }
                else
                    if( !AMustGetHandle )
                        return m_Handle;
            }
            else
                return m_Handle;

            return IntPtr.Zero;
        }

        public virtual void Set_Own_Handle( IntPtr value )
        {
        }

        public virtual bool Get_Has_Storage()
        {
            if( m_Container != null )
                return m_Container.Get_Has_Storage();

            return false;
        }

        public virtual IntPtr Get_Parent_VCL_Handle()
        {
            if( m_Container != null )
                return m_Container.Get_VCL_Handle();

            return IntPtr.Zero;
        }

        public virtual IntPtr Get_VCL_Handle()
        {
            if( m_Container != null )
                return m_Container.Get_VCL_Handle();

            return IntPtr.Zero;
        }

        public virtual IntPtr Get_VCL_NoList_Handle()
        {
            return Get_VCL_Handle();
        }

        public virtual IntPtr Get_VCL_FunctionHandle()
        {
            if( m_Container != null )
                return m_Container.Get_VCL_FunctionHandle();

            return IntPtr.Zero;
        }

        public virtual string Get_VCL_Name()
        {
            return m_Name;
        }

        /// <summary>
        /// Needs a container, since m_Container is dereferenced without a check. For example, root
        /// "A." and name "B" give "A.B.".
        /// </summary>
        public virtual string Get_VCL_Name_Root()
        {
            return m_Container.Get_VCL_Name_Root() + m_Name + ".";
        }

        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public virtual VclBinaryData InternalData
        {
            // The wrapper is returned only when an override supplies enum or binary data; the base
            // versions return null for both. Assigning the property has no effect.
            get
            {
                if( GetEnumsData() != null || GetBinaryData() != null )
                    return fBinaryData;
                else
                    return null;
            }
            set
            {
            }
        }

        public void __VCL_SetBinaryDataProperty( VclBinaryData aBinaryData )
        {
        	fBinaryData = aBinaryData;
        	if( fBinaryData != null )
            	fBinaryData.SetOwner( this );
        }

        public virtual byte[] GetBinaryData()
        {
            return null;
        }

        public virtual void SetBinaryData( byte[] connections )
        {
        }

        public virtual int[] GetEnumsData()
        {
            return null;
        }
        
        public virtual void SetEnumsData(int[] enums, int start_index)
        {
            
        }
        

        protected virtual void InitData()
        {
        }

        /// <summary>
        /// Any exception from the native delete is swallowed.
        /// </summary>
        internal void DestroyIndex(int Index)
        {
            try 
            {
                Collection_Delete( Get_Own_Handle(), Index );
            }
            catch ( Exception )
            {
            }
        }

        public void Remove( int nItemIndex )
        {
            RemoveAt( nItemIndex );
        }

        /// <summary>
        /// Items are removed from the end one at a time, so each passes through OnRemove and
        /// IntDestroy. The native clear uses AMustGetHandle true, so a collection with a container
        /// but no name never clears through a stored handle.
        /// </summary>
        protected override void OnClear()
        {
            while ( Count != 0 )
                this.Remove( Count - 1 );

            base.OnClear();

            IntPtr Handle = Get_Own_HandleInt( true );
            if( Handle != IntPtr.Zero )
                Collection_Clear( Handle );
        }

        public int IndexOf( VclCollectionItem column )
        {
            return List.IndexOf( column );
        }

        internal void AddSelf( VclCollectionItem newItem )
        {
            int i = List.Add( newItem );
        }

        protected virtual void SetBinaryDataOwner()
        {
            if (fBinaryData != null)
	            fBinaryData.SetOwner( this );
        }

        protected override void OnSet( int index, object oldValue, object newValue )
        {
            base.OnSet( index, oldValue, newValue );
        }

        /// <summary>
        /// Runs while the item is still in the List, and calls the item's IntDestroy before it is
        /// removed.
        /// </summary>
        protected override void OnRemove( int index, object value )
        {
            if( value != null )
                ( ( VclCollectionItem )value ).IntDestroy();

            base.OnRemove( index, value );
        }

        protected override void OnClearComplete()
        {
            base.OnClearComplete();
        }

        /// <summary>
        /// Only items with no CollectionOwner yet take this path. IntAdd, PostAdd and Insert set
        /// the owner after the List call, so their new items do. For example, in IntAdd, List.Add
        /// leads to a native add, the handle is passed to the item, the owner is set and the item
        /// restores from storage; then IntAdd sets the owner again and calls VCLUpdate.
        /// </summary>
        protected override void OnInsertComplete( int index, object value )
        {
            if( ( ( VclCollectionItem )value ).CollectionOwner == null )
            {
                m_SelfProcessing = true;

                IntPtr handle = Get_Own_Handle();

                if( handle != IntPtr.Zero )
                {
                    IntPtr item = Collection_Add( handle );
                    ( ( VclCollectionItem )value ).SetVCLHandle( item );
                }

                m_SelfProcessing = false;
                ( ( VclCollectionItem )value ).CollectionOwner = this;
                ( ( VclCollectionItem )value ).VCL_PopulateFromStorage();
            }

            base.OnInsertComplete( index, value );
        }

        public virtual IVclContainer GetContainer()
        {
            return this.m_Container;
        }

        public virtual string GetItemName()
        {
            return this.ToString();
        }
    }

    /// <summary>
    /// The element type needs a parameterless constructor. Every default CreateInstance overload
    /// ignores its arguments and calls new T(), so subclasses override them to pass handles, names
    /// and sources on.
    /// </summary>
    public class VclCollectionProperty<_TMP_TYPE_> : VclCollectionBase where _TMP_TYPE_ : VclCollectionItem, new()
    {
        public VclCollectionProperty()
        {
        }

        public VclCollectionProperty( IntPtr handle )
            : base( handle )
        {
        }

        public VclCollectionProperty( IVclContainer container )
            : base( container )
        {
        }

        /// <summary>
        /// Runs only when there is no container or the container was built from a handle. For
        /// example, a native Count of 3 creates three temporary items; each saves its storage and
        /// is passed to PostAdd, which stores new items named "0", "1" and "2".
        /// </summary>
        protected void InitFromHandle()
        {
            if( m_Container == null || m_Container.CreatedFromHandle() )
            {
                if( m_Handle != IntPtr.Zero )
                {
                    int ch = VclCollectionBase.Collection_Count( m_Handle );
                    for( int i = 0; i < ch; i++ )
                    {
                        _TMP_TYPE_ CollectionItem = CreateInstance();
                        ( ( IVclContainer )CollectionItem ).VCL_PopulateStorage( false );

                        PostAdd( CollectionItem );
                    }
                }
            }
        }

        public VclCollectionProperty( IVclContainer container, IntPtr handle )
            : base( container, handle )
        {
            InitFromHandle();
        }

        public VclCollectionProperty( IVclContainer container, string property_name )
            : base( container, property_name )
        {
        }

        /// <summary>
        /// Loads the items already in the native collection first, then appends copies of the other
        /// collection's items.
        /// </summary>
        public VclCollectionProperty( IVclContainer container, IntPtr handle, VclCollectionProperty<_TMP_TYPE_> other )
            : base( container, handle, other )
        {
            InitFromHandle();
            CopyContent( other );
        }

        public VclCollectionProperty( IVclContainer container, string property_name, VclCollectionProperty<_TMP_TYPE_> other )
            : base( container, property_name, other )
        {
            CopyContent( other );
        }

        public _TMP_TYPE_ Add()
        {
            return IntAdd();
        }

        /// <summary>
        /// The list receives the item that PostAdd builds with CreateInstance, with nItem only
        /// passed as its source. The native add happens here, before PostAdd, with notifications
        /// suppressed.
        /// </summary>
        public void Add( _TMP_TYPE_ nItem )
        {
            m_SelfProcessing = true;
            IntPtr Handle = Get_Own_Handle();
            if( Handle != IntPtr.Zero )
                VclCollectionBase.Collection_Add( Handle );
            m_SelfProcessing = false;

            PostAdd( nItem );
        }

        public override void Add( int count )
        {
            for( int i = 0; i < count; i++ )
                IntAdd();
        }

        /// <summary>
        /// Adds each element in array order through Add(T), so each one gets its own native add and
        /// copy.
        /// </summary>
        public void AddRange( _TMP_TYPE_[] values )
        {
            for( int i = 0; i < values.Length; i++ )
                this.Add( values[ i ] );
        }

        public override VclCollectionItem BaseAdd()
        {
            return ( VclCollectionItem )IntAdd();
        }

        protected void CopyContent( VclCollectionProperty<_TMP_TYPE_> other )
        {
            foreach( _TMP_TYPE_ Current in other )
                Add( Current );
        }

        protected virtual _TMP_TYPE_ CreateInstance()
        {
            return new _TMP_TYPE_();
        }

        protected virtual _TMP_TYPE_ CreateInstance( IntPtr CollectionItem )
        {
            return new _TMP_TYPE_();
        }

        protected virtual _TMP_TYPE_ CreateInstance( IVclContainer container, string property_name, _TMP_TYPE_ other )
        {
            return new _TMP_TYPE_();
        }

        protected virtual _TMP_TYPE_ CreateInstance( IVclContainer container, IntPtr handle, _TMP_TYPE_ other )
        {
            return new _TMP_TYPE_();
        }

        public _TMP_TYPE_ GetItem( int index )
        {
            if( index < Count )
                return ( _TMP_TYPE_ )List[ index ];

            // Only for backward compatibility !!!
            return new _TMP_TYPE_();
        }

        public void SetItem( int index, _TMP_TYPE_ value )
        {
            if( index < Count )
                List[ index ] = value;
        }

        protected _TMP_TYPE_ InitAdd()
        {
            return CreateInstance();
        }

        protected void Insert( int index, _TMP_TYPE_ newItem )
        {
            List.Insert( index, newItem );
            newItem.CollectionOwner = this;
        }

        protected _TMP_TYPE_ IntAdd()
        {
            _TMP_TYPE_ newItem = CreateInstance();
            List.Add( newItem );
            newItem.CollectionOwner = this;
            newItem.VCLUpdate();
            
            return newItem;
        }

        /// <summary>
        /// Only notifications for this collection's own handle are handled. Action 0 wraps the new
        /// native item; Action 1 finds the item with that handle, clears its handle so it no longer
        /// refers to the native element when OnRemove calls IntDestroy, and removes it. Other
        /// action values are ignored.
        /// </summary>
        public override void IntCollectionNotify( int Action, IntPtr Collection, IntPtr CollectionItem )
        {
            if( m_SelfProcessing )
                return;

            if( Collection == Get_Own_Handle() )
            {
                if( Action == 0 )
                {
                    _TMP_TYPE_ newItem = CreateInstance( CollectionItem );
                    ( ( IVclContainer )newItem ).VCL_PopulateStorage( false );

                    PostAdd( newItem );
                }
                else
                    if( Action == 1 )
                    {
                        for( int i = 0; i < Count; i++ )
                        {
                            if( ( ( IVclContainer )GetItem( i ) ).Get_Own_Handle() == CollectionItem )
                            {
                                ( ( IVclContainer )GetItem( i ) ).Set_Own_Handle( IntPtr.Zero );
                                RemoveAt( i );
                                break;
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// The name is Count before the add, so it equals the new item's index; for example, Count
        /// 2 gives "2".
        /// </summary>
        protected void PostAdd( _TMP_TYPE_ nItem )
        {
            string ItemName = Count.ToString();

            _TMP_TYPE_ newItem = CreateInstance( this, ItemName, nItem );
            List.Add( newItem );
            newItem.CollectionOwner = this;
        }

        public void Remove( _TMP_TYPE_ nItem )
        {
            int i = List.IndexOf( nItem );
            List.Remove( nItem );
        }

        /// <summary>
        /// An index out of range is ignored, unlike the base Remove(int), which lets RemoveAt
        /// throw.
        /// </summary>
        public void Remove( int nItemIndex )
        {
            if( nItemIndex >= Count || nItemIndex < 0 )
                return;

            RemoveAt( nItemIndex );
        }
    }
}
