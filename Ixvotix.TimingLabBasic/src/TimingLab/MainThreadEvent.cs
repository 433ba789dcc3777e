/*
 * Concrete component on top of BasicEventTimingFilter that adds no events or properties: it opens
 * the native TTLMainThreadEvent type and inherits Notify, Blocking and Fire. Its initializer opens
 * the native object, then calls the base initializer with Opened true, which creates the Notify
 * dispatcher.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.TimingLab
{
// <summary>
/// Allows other threads to generate main thread notifications.
/// </summary>
[Designer("Ixvotix.Design.TimingLabBasic.LocalComponentDesigner, Ixvotix.TimingLabBasic.Design")]
[ToolboxBitmap(typeof( LPResFinder ), "Ixvotix.TimingLabBasic.MainThreadEvent.bmp")]
[ToolboxItem(true)]
[Description("Allows other threads to generate main thread notifications.")]
[TypeConverter(typeof( Vcl.VCLCopmonentConverter ))]
  public class MainThreadEvent : BasicEventTimingFilter
  {
        static MainThreadEvent()
        {
            // Maps the native type name to this managed type name in TGlobalMap, once, before the
            // type is first used.
            TGlobalMap.RegisterVclName( "TTLMainThreadEvent", "Ixvotix.TimingLab.MainThreadEvent" );
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Acts only when m_InUpdate is 0: it reinitializes with Opened false, so the native object
        /// is opened, and discards temporary storage unless FromAddRange is true.
        /// </summary>
        public override void MakeVCLInstance( bool FromAddRange )
        {
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false, false );
                if( !FromAddRange )
                {
                    VCL_DestroyIntStorage();
                }
            }
        }

        public MainThreadEvent() :
            base( null, null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }

        /// <summary>
        /// Example outside design mode: m_InUpdate goes from 0 to 1, so PropertiesCreated is false,
        /// and FormInitSection is true because root is non-null.
        /// </summary>
        public MainThreadEvent( IComponent root ) :
            base( null, root, false )
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( ( root != null ), false );
            --m_InUpdate;
        }

        public MainThreadEvent( IContainer container ) :
            base( container, null, false )
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( ( container != null ), false );
            --m_InUpdate;
        }

        public MainThreadEvent( bool FormInitSection ) :
            base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        public MainThreadEvent( IComponent root, bool FormInitSection ) :
            base( null, root, false )
        {
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults( ( root != null ), false );
            --m_InLayerUpdate;
        }

        protected MainThreadEvent( IContainer container, IComponent root, bool from_default ) :
            base( container, root, from_default )
        {
        }  

        static IntPtr _LoadVCLLibrary_()
        {
            return Ixvotix.TimingLabBasic.Package.Get_Package();
        }    

        /// <summary>
        /// Package first, then OpenVcl for TTLMainThreadEvent, then the base chain with Opened true
        /// so the native object is opened only here.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();
            if( !Opened )
            {
                // True in design mode or when no counted update is running.
                bool PropertiesCreated = ( m_FromDesignMode ) || ( m_InUpdate == 0 );
                OpenVcl( "TTLMainThreadEvent", FormInitSection, PropertiesCreated, false );
            } // if( !Opened )
            base._VCL_InitializeDefaults( FormInitSection, true );
        }
    }
}
