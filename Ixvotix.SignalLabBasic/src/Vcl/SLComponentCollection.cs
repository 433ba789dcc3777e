/*
 * Bridges native notifications back to managed objects. Each class passes a callback delegate to
 * an `Imports` registration call, along with its own `GCHandle` value as custom data. The static
 * callback turns that value back into the instance and forwards the event.
 * `VCLCollectionSynchronizer` sends collection notifications to its `IVclCollectionBase` owner,
 * and `VCLItemReff` sends component-deleted notifications to its `IVclComponent`. Both keep the
 * delegate in a field and unregister in `VCLRelease` before calling the base release.
 */
namespace Vcl
{
    public class VCLCollectionSynchronizer : VCLBasicDisposable
    {
        internal delegate void FUNC_COLLECTION_NOTIFY( int Action, System.IntPtr Collection, System.IntPtr CollectionItem, System.IntPtr CustomData );

        IVclCollectionBase m_Owner;
        System.IntPtr NotifierID;
        FUNC_COLLECTION_NOTIFY m_Delegate;

        static void CollectionNotify( int Action, System.IntPtr Collection, System.IntPtr CollectionItem, System.IntPtr CustomData )
        {
            // `CustomData` is the `GCHandle` value passed at registration, so its `Target` is the
            // synchronizer that registered the callback.
            VCLCollectionSynchronizer self = (VCLCollectionSynchronizer)System.Runtime.InteropServices.GCHandle.FromIntPtr( CustomData ).Target;
            self.IntCollectionNotify( Action, Collection, CollectionItem );
        }

        void IntCollectionNotify( int Action, System.IntPtr  Collection, System.IntPtr CollectionItem )
        {
            m_Owner.IntCollectionNotify( Action, Collection, CollectionItem );
        }

        public VCLCollectionSynchronizer(System.IntPtr aHandle, IVclCollectionBase Owner)
        {
            m_Owner = Owner;
            // The delegate is kept in a field so it stays reachable for the garbage collector
            // while native code holds a pointer to it.
            m_Delegate = new FUNC_COLLECTION_NOTIFY( CollectionNotify );
            System.IntPtr aInstance = (System.IntPtr)GCHandle;
            NotifierID = Imports.VCL_AddCollectionNotifier( aHandle, m_Delegate, aInstance );
        }

        override protected void VCLRelease()
        {
            // Uses the ID returned at registration, and does so before the base release.
            Imports.VCL_RemoveCollectionNotifier( NotifierID );
            base.VCLRelease();
        }
    }

    public class VCLItemReff : VCLBasicDisposable
    {
        internal delegate void FUNC_DELETE_COMPONENT_NOTIFY( System.IntPtr CustomData );

        private IVclComponent m_Component;

        FUNC_DELETE_COMPONENT_NOTIFY m_Delegate;

        static void VCLComponentDeleted(System.IntPtr CustomData)
        {
            // `CustomData` is the handle passed in `AddNotify`, so `Target` is this wrapper.
            VCLItemReff self = (VCLItemReff)System.Runtime.InteropServices.GCHandle.FromIntPtr( CustomData ).Target;
            self.m_Component.VCLComponentDeleted();
        }

        System.IntPtr NotifierID = System.IntPtr.Zero;

        public VCLItemReff( IVclComponent AComponent)
        {
            m_Component = AComponent;
            m_Delegate = new FUNC_DELETE_COMPONENT_NOTIFY( VCLComponentDeleted );
        }

        public void AddNotify(System.IntPtr aHandle)
        {
            // Drops any earlier registration first, so each instance has at most one active
            // notifier and a second call re-registers with the new handle.
            RemoveNotify();
            System.IntPtr aInstance = (System.IntPtr)GCHandle;
            NotifierID = Imports.VCL_AddComponentDeleteNotifier( m_Delegate, aHandle, aInstance );
        }

        public void RemoveNotify()
        {
            // Zero marks "not registered", so repeated calls after the first do nothing.
            if( NotifierID != System.IntPtr.Zero )
            {
                Imports.VCL_RemoveComponentDeleteNotifier( NotifierID );
                NotifierID = System.IntPtr.Zero;
            }
        }

        override protected void VCLRelease()
        {
            RemoveNotify();

            base.VCLRelease();
        }
    }
}
