/*
 * Base for multi-input audio components, derived directly from VclComponent and owning one
 * Ixvotix.BasicLab.Threading settings object. _VCL_InitializeDefaults lets the base initialize,
 * then swaps in a fresh Threading object: keep the old one, detach it, create the new one, dispose
 * the old one. The setter does the same with a copy built from the assigned value and then
 * disposes that value. Storage clearing and disposal handle Threading before the base class.
 */
using System;
using Ixvotix.SignalLab;
using System.Drawing.Design;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
    [Description("Base abstract class for multi-input audio components.")]
    [ToolboxItem(false)]
	public class BasicMultiInput : Vcl.VclComponent
	{
        /* GENERATED CODE START */
        Ixvotix.BasicLab.Threading __m_VCL_Threading;
        /// <summary>
        /// Maps the native class name to this .NET type once, before the type is first used.
        /// </summary>
        static BasicMultiInput()
        {
            Vcl.TGlobalMap.RegisterVclName("TALBasicMultiInput", "Ixvotix.AudioLab.BasicMultiInput");
        }

        public new static void ____ForceInit____()
        {
        }
        
        [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("Specifies the desired threading settings for the filtering.")]
        public virtual Ixvotix.BasicLab.Threading Threading 
        { 
            get { return __m_VCL_Threading; }
            set
            {
                // The old object is detached before the copy of value is created, then both the
                // old object and value are disposed, so value is unusable after assignment.
                System.IDisposable tmp = __m_VCL_Threading;
                
                Remove_VCL_Child( __m_VCL_Threading );
                
                __m_VCL_Threading = new Ixvotix.BasicLab.Threading( this, "Threading", value ); 
                
                Vcl.VclProperty.DisposeElement( ref tmp );
                value.Dispose(); 
            }
        }
        
        /// <summary>
        /// Clears Threading's storage before the base clears its own.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __m_VCL_Threading.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        public BasicMultiInput() : base( null, null, true ) { _VCL_InitializeDefaults( false, false ); }
        /// <summary>
        /// m_InUpdate is raised only for the duration of initialization; a non-null root sets
        /// FormInitSection.
        /// </summary>
        public BasicMultiInput( System.ComponentModel.IComponent root ) : base( null, root, false )  { m_InUpdate ++; _VCL_InitializeDefaults( (root != null), false ); m_InUpdate --; }
        public BasicMultiInput( System.ComponentModel.IContainer container ) : base( container, null, false ) { m_InUpdate ++; _VCL_InitializeDefaults( (container != null), false ); m_InUpdate --; }
        public BasicMultiInput( bool FormInitSection ) : base( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }
        /// <summary>
        /// FormInitSection is derived from root != null instead of the parameter, and
        /// m_InLayerUpdate is the counter raised.
        /// </summary>
        public BasicMultiInput( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false ) { m_InLayerUpdate ++; _VCL_InitializeDefaults( (root != null), false ); m_InLayerUpdate --; }
        /// <summary>
        /// Performs no initialization; derived classes that call it run their own defaults.
        /// </summary>
        protected BasicMultiInput( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default ) {}
        
        /// <summary>
        /// Does not open a native object itself; the base is always called with Opened true.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            base._VCL_InitializeDefaults( FormInitSection, true );
            System.IDisposable tmp_Threading = __m_VCL_Threading;    
            Remove_VCL_Child( __m_VCL_Threading );
            __m_VCL_Threading = new Ixvotix.BasicLab.Threading( this, "Threading" );
            Vcl.VclProperty.DisposeElement( ref tmp_Threading );
            
        }

    	~BasicMultiInput()
    	{
    		Dispose( false );
    	}
        

        /// <summary>
        /// Threading is released before the base class disposes the component.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Threading );
            
            base.__INT_Disposed( disposing );
        }
        /* GENERATED CODE END */
	}
}
