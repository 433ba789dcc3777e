/*
 * Base component that owns one OutputBufferSize child holding the buffer size settings, exposed as
 * OutputBuffer. The child is created in _VCL_InitializeDefaults after the base component's
 * defaults. The property setter replaces it wholesale, VCL_DestroyIntStorage empties its temporary
 * storage, and it is disposed when the component is torn down. Derived components reach this class
 * through the protected three-argument constructor and call its _VCL_InitializeDefaults from their
 * own. The static constructor maps the native class name to this type.
 */
namespace Ixvotix.BasicLab
{
    namespace LocalImports
    {
        class MultiInput
        {
            /// <summary>
            /// Native get/set entry points for OutputBuffer, addressed by the native object's
            /// handle; they take and return handles rather than managed objects.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
            public static extern System.IntPtr SLMultiInput_o_TSLMultiInput_o_GetProperty_o_OutputBuffer(System.IntPtr _Instance);
            [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
            public static extern void SLMultiInput_o_TSLMultiInput_o_SetProperty_o_OutputBuffer(System.IntPtr _Instance, System.IntPtr _Value);
        }
    }
}

namespace Ixvotix.BasicLab
{
    [System.ComponentModel.Description("Base abstract class for multiple input components.")]
    [System.ComponentModel.ToolboxItem(false)]
    public class MultiInput : Vcl.VclComponent
    {
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Description("Specifies the size of the output buffer.")]
        public virtual OutputBufferSize OutputBuffer
        {
            get
            {
                return __m_VCL_OutputBuffer ;
            }

            // The new child is built from value by the OutputBufferSize copy constructor, which
            // copies the values that value has assigned in storage or can read from its handle.
            // After that, both the old child and value itself are disposed, so a caller must not
            // use the object it assigned.
            set
            {
                System.IDisposable TempValue = __m_VCL_OutputBuffer ;
                // Detaches the old child from this component before a new one takes its place; the
                // old object is disposed only once the field points at the new child.
                Remove_VCL_Child( __m_VCL_OutputBuffer );
                __m_VCL_OutputBuffer = new Ixvotix.BasicLab.OutputBufferSize( this, "OutputBuffer", value );
                Vcl.VclProperty.DisposeElement< System.IDisposable >( ref TempValue );

                value.Dispose();

            }
            
        }
        
        OutputBufferSize __m_VCL_OutputBuffer;

        /// <summary>
        /// Clears the child's temporary storage before the base class's version runs.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __m_VCL_OutputBuffer.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        static MultiInput()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLMultiInput", "Ixvotix.BasicLab.MultiInput" );
        }

        /// <summary>
        /// Empty; calling it forces the static constructor to run. The new modifier hides the base
        /// method of the same name.
        /// </summary>
        public static new void ____ForceInit____()     {
        }

        public MultiInput() :
            base( null,  null,  true )
        {
            _VCL_InitializeDefaults(false, false);
        }

        public MultiInput( System.ComponentModel.IComponent root ) :
            base( null,  root,  false )
        {
            // Raised only around default initialization and lowered right after, so the counter
            // ends where it started.
            ++m_InUpdate;
            _VCL_InitializeDefaults( root != null, false );
            --m_InUpdate;
        }

        public MultiInput( System.ComponentModel.IContainer container ) :
            base( container,  null,  false )
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( container != null, false );
            --m_InUpdate;
        }

        public MultiInput( bool FormInitSection ) :
            base( null,  null,  false )
        {
            // FormInitSection is passed through unchanged, and no counter is raised.
            _VCL_InitializeDefaults(FormInitSection, false);
        }

        public MultiInput( System.ComponentModel.IComponent root, bool FormInitSection ) :
            base( null,  root,  false )
        {
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults( root != null, false );
            --m_InLayerUpdate;
        }

        /// <summary>
        /// Only forwards to the base. Derived classes chain here and then run their own
        /// _VCL_InitializeDefaults, which calls this class's version.
        /// </summary>
        protected MultiInput( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) :
            base( container,  root,  from_default )
        {
        }

		/// <summary>
		/// Hides the base method. The base defaults run first with Opened set to true. Then the
		/// buffer is swapped in the same order the setter uses: the old child is captured and
		/// detached, the field gets a default OutputBufferSize, and the old child is disposed.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            base._VCL_InitializeDefaults(FormInitSection, true);
			System.IDisposable TempValue = __m_VCL_OutputBuffer;
            Remove_VCL_Child( __m_VCL_OutputBuffer );
            __m_VCL_OutputBuffer = new Ixvotix.BasicLab.OutputBufferSize(this, "OutputBuffer");
            Vcl.VclProperty.DisposeElement<System.IDisposable>(ref TempValue);
        }
        
		~MultiInput()
        {
            Dispose(false);
        }

        /// <summary>
        /// Disposes the output buffer before the base component. With derived classes that dispose
        /// their pins first, the overall order is pins, then buffer, then base.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.OutputBufferSize>(ref __m_VCL_OutputBuffer );
            base.__INT_Disposed( disposing );
        }
    }
}
