/*
 * Wraps a native segment gauge element that adds a Position offset and a Size to the inherited
 * gauge element. Both are child wrapper objects owned by this instance. Assigning either property
 * detaches and disposes the current child, builds a new one from the supplied object and then
 * disposes the supplied object. _VCL_InitializeDefaults opens the native TILSegmentGaugeElement,
 * lets the base finish with Opened true and recreates both children. Storage destruction and
 * disposal are forwarded to the children before the base.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace Ixvotix.InstrumentLab
{
    [Description( "Component element drawing internal data 7, 9, 14 or 16 segment gauge." )]
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[ToolboxItem(false)]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.SegmentGaugeElement.bmp")]
    public class SegmentGaugeElement : Ixvotix.InstrumentLab.BasicSegmentGaugeElement
    {
        /// <summary>
        /// Owned child. It is replaced by the Position setter and by re-initialisation, and
        /// disposed in __INT_Disposed.
        /// </summary>
        private Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
        [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
        [Description( "Specifies the X,Y position of the element." )]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual Ixvotix.SignalLab.ElementOffsets Position
        {
            get
            {
               return __m_VCL_Position;
            }
            set
            {
              // The old child is detached from this container before the replacement is built, and
              // then disposed. The argument itself is disposed at the end, so the caller must not
              // use the object it assigned afterwards.
              IDisposable LOldValue = __m_VCL_Position;
              this.Remove_VCL_Child( __m_VCL_Position );              
              this.__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets((Vcl.IVclContainer)( this ), "Position", value); 
              Vcl.VclProperty.DisposeElement(ref LOldValue );

              value.Dispose();
            }
        }
        
        private Ixvotix.BasicLab.Element2DSize __m_VCL_Size;
        [Description( "Specifies the size of the element." )]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
        public virtual Ixvotix.BasicLab.Element2DSize Size
        {
            get
            {
               return __m_VCL_Size;
            }
            set
            {
              // Same sequence as Position: detach, rebuild from value, dispose the old child, then
              // dispose the argument.
              IDisposable LOldValue = __m_VCL_Size;
              this.Remove_VCL_Child( __m_VCL_Size );              
              this.__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize((Vcl.IVclContainer)( this ), "Size", value); 
              Vcl.VclProperty.DisposeElement(ref LOldValue );

              value.Dispose();
            }
        }
        
        static SegmentGaugeElement()
        {
            Vcl.TGlobalMap.RegisterVclName("TILSegmentGaugeElement", "Ixvotix.InstrumentLab.SegmentGaugeElement");
        }
        
        public new static void ____ForceInit____()
        {
        }

        protected override int GetIntColorType()
        {
            return 2;
        }

        public override void VCL_DestroyIntStorage()
		{
            // The children drop their temporary storage first and the base clears its own
            // afterwards; both fields must be non-null here.
            __m_VCL_Position.VCL_DestroyIntStorage();
            __m_VCL_Size.VCL_DestroyIntStorage();

            base.VCL_DestroyIntStorage();
        }

		public override void MakeVCLInstance(bool FromAddRange)
		{
			// Rebuilds only when m_InUpdate is 0, and discards temporary storage unless the call
			// comes from an add-range path.
			if(m_InUpdate == 0)
			{
				_VCL_InitializeDefaults(false, false);

				if(FromAddRange == false)
					VCL_DestroyIntStorage();
			}
			
		}

		public SegmentGaugeElement() : base( null, null, true ) //no default
		{
			_VCL_InitializeDefaults( false, false);
		}

		public SegmentGaugeElement( IComponent root ) : base( null, root, false )
		{
			// m_InUpdate is raised while opening, so OpenVcl's third argument reduces to
			// m_FromDesignMode.
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}

		public SegmentGaugeElement( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		public SegmentGaugeElement( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}

		protected SegmentGaugeElement( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default ) {} //no default

		#region VCL Temporary and un-published components

		private static  IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
	    }
		#endregion

		/// <summary>
		/// Declared new, so it hides the inherited method: calls made inside this class, including
		/// from MakeVCLInstance, reach this version. The base version is passed Opened true because
		/// the native object has already been opened here.
		/// </summary>
		protected new void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{

			_LoadVCLLibrary_();

			if(Opened == false)
                OpenVcl("TILSegmentGaugeElement", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), true);

			base._VCL_InitializeDefaults(FormInitSection, true);

            if(Get_VCL_Handle() != System.IntPtr.Zero)
            {
                bool LOldInInit = fInInit;
                fInInit = true;
                fInInit = LOldInInit;
            }     

            // Each child is detached and replaced by a fresh instance before the old one is
            // disposed, so re-initialisation drops any previously assigned position or size.
            IDisposable LOldPosition = __m_VCL_Position;
            this.Remove_VCL_Child( __m_VCL_Position );      
            this.__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets((Vcl.IVclContainer)( this ), "Position"); 
            Vcl.VclProperty.DisposeElement(ref LOldPosition );
            IDisposable LOldSize = __m_VCL_Size;
            this.Remove_VCL_Child( __m_VCL_Size );      
            this.__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize((Vcl.IVclContainer)( this ), "Size"); 
            Vcl.VclProperty.DisposeElement(ref LOldSize );
		}

/* base disposer start */
        ~SegmentGaugeElement()
        {
            Dispose( false );
        }

        protected override void __INT_Disposed( bool disposing )
        {
            // The children are disposed before base cleanup runs.
            Vcl.VclProperty.DisposeElement(ref __m_VCL_Position );
            Vcl.VclProperty.DisposeElement(ref __m_VCL_Size );

            base.__INT_Disposed( disposing );
        }
/* base disposer end */
    }
}
