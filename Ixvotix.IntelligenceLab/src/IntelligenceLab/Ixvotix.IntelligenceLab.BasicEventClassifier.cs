/*
 * Exposes a classifier's Result event and keeps it linked to the underlying native component.
 * Adding or removing a handler first updates the stored delegate chain, then passes that chain and
 * the current handle to the dispatcher created in _VCL_InitializeDefaults. VCL_PopulateFromStorage
 * re-checks that link once a handle exists. The dispatcher is cleared and disposed on delegate
 * release or explicit disposal, and a null check guards each of these paths.
 */
namespace Ixvotix.IntelligenceLab
{
    using Vcl;
    using System;
    using OpenWire;
    using System.ComponentModel;

    [ToolboxItem( false )]
    [Description("Basic abstract class for classifier components.")]
    public class BasicEventClassifier : BasicClassifier 
    {
        static BasicEventClassifier()
        {
            Vcl.TGlobalMap.RegisterVclName( "TILBasicEventClassifier", "Ixvotix.IntelligenceLab.BasicEventClassifier" );
        }

        VclEventStorage<ClassifierResultEvent, LocalImports.BasicEventClassifier.__t_VCL_OnResult> __m_VCL_OnResult;
        [Description("On prediction result event.")]
        public event ClassifierResultEvent Result
        {
            add    
            {
                // The chain is updated first so the dispatcher receives the full set of handlers,
                // including the one just added.
                __m_VCL_OnResult.Value = (ClassifierResultEvent)Delegate.Combine( __m_VCL_OnResult.Value, value );
                __m_VCL_OnResult.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnResult.Value );
            }
            
            remove
            {
                __m_VCL_OnResult.Value = (ClassifierResultEvent)Delegate.Remove( __m_VCL_OnResult.Value, value );
                // After removal, the remaining chain is passed on; it is null once the last
                // handler is gone.
                __m_VCL_OnResult.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnResult.Value );
            }
        }
        
        public override void VCL_PopulateFromStorage()
        {
            IntPtr OwnHandle = Get_Own_Handle();
            if( OwnHandle != IntPtr.Zero )
            {
                // Handlers attached before the native handle existed are reconciled here; with a
                // zero handle this step is skipped.
                __m_VCL_OnResult.Dispatch.CheckReff( OwnHandle, __m_VCL_OnResult.Value );
            }
            
            base.VCL_PopulateFromStorage();
        }

        public static void ____ForceInit____()
        {
        }

        public BasicEventClassifier() : base( null, null, true ) { _VCL_InitializeDefaults( false, false ); }
        public BasicEventClassifier( IComponent root ) : base( null, root, false )
        {
            // The counter is raised only for the initialization call, so code that tests
            // m_InUpdate == 0 during it sees an update in progress.
            ++m_InUpdate;
            _VCL_InitializeDefaults( root != null, false );
            --m_InUpdate;
        }
        public BasicEventClassifier( IContainer container ) : base( container, null, false )        
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( container != null, false );
            --m_InUpdate;
        }
        public BasicEventClassifier( bool FormInitSection ) : base( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }
        public BasicEventClassifier( IComponent root, bool FormInitSection) : base( null, root, false )
        {
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults( root != null, false );
            --m_InLayerUpdate;
        }
        protected BasicEventClassifier ( IContainer container, IComponent root, bool from_default ) :  base( container, root, from_default ) {}

        protected void _VCL_InitializeDefaults ( bool FormInitSection, bool Opened ) 
        {
            // Passes true as Opened because this class opens no native object itself;
            // NeuralNetwork opens it before calling here.
            base._VCL_InitializeDefaults(FormInitSection, true);
            __m_VCL_OnResult.Dispatch = new LocalImports.BasicEventClassifier.__t_VCL_OnResult( this );
        }

        void VCL_Int_ReleaseDelegates()
        {
            IntPtr OwnHandle = Get_Own_Handle();
            // The null check makes every call after the first do nothing, whether it comes from
            // VCL_ReleaseDelegates or from disposal.
            if( __m_VCL_OnResult.Dispatch != null )
            {
                __m_VCL_OnResult.Dispatch.ClearReff( OwnHandle );
                __m_VCL_OnResult.Dispatch.Dispose();
                __m_VCL_OnResult.Dispatch = null;
            }
        }

        protected override void VCL_ReleaseDelegates()
        {
            VCL_Int_ReleaseDelegates();
            base.VCL_ReleaseDelegates();
        }

        ~BasicEventClassifier() { Dispose ( false ) ; }

        protected override void __INT_Disposed( bool disposing )
        {           
            // The dispatcher and its native link are released here only when disposing is true.
            if( disposing )
            {
                VCL_Int_ReleaseDelegates();
            }
            base.__INT_Disposed ( disposing );
        }
    }
}
