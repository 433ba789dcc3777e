/*
 * Exposes the split-structure component shown in the toolbox. It joins a native instance of the
 * registered class name, the two pins inherited from BasicSplitStructure, and an Elements
 * collection owned by this object. _VCL_InitializeDefaults loads the package, opens the native
 * instance unless Opened is true, and lets the base rebuild the pins. It then replaces Elements
 * with a fresh collection. MakeVCLInstance reruns that setup when no update is in progress, so
 * both the pins and Elements are rebuilt.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml.Serialization;
using Vcl;
using Ixvotix.SignalLab.LocalImports;
using Ixvotix.BasicLab;

namespace Ixvotix.SignalLab
{
	[TypeConverter( typeof( VCLCopmonentConverter ))]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder),"Ixvotix.SignalLabBasic.SplitStructure.bmp")]
	[Designer("Ixvotix.Design.SignalLabBasic.LocalComponentDesigner, Ixvotix.SignalLabBasic.Design")]
	[ToolboxItem(true)]
	public class SplitStructure : BasicSplitStructure
    {
		/// <summary>
		/// Created by _VCL_InitializeDefaults. VCL_DestroyIntStorage reads it directly, so it has
		/// to exist first.
		/// </summary>
		SplitStructureElements __m_VCL_Elements = null;
        static SplitStructure()
        {
			TGlobalMap.RegisterVclName( "TSLSplitStructure", "Ixvotix.SignalLab.SplitStructure" );
		}


		public static new void ____ForceInit____()
        {
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]		
		[Browsable(true)]
		public virtual SplitStructureElements Elements
		{
			get { return __m_VCL_Elements; }
			set 
			{
	        		// The old collection is detached and kept in a local variable, so it is
	        		// disposed only after the new collection built from value is in place.
	        		IDisposable _DelphiElement________ = __m_VCL_Elements;
				Remove_VCL_Child( __m_VCL_Elements );
				__m_VCL_Elements = new SplitStructureElements( this, "Elements", value );
				VclProperty.DisposeElement<IDisposable>( ref _DelphiElement________ );
				value.Dispose();
			}
        
		}


		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Elements.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}


		/// <summary>
		/// When m_InUpdate is zero, this re-initializes the native instance, pins and Elements. It
		/// also drops pending storage unless the call comes from an add-range operation.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
            if( m_InUpdate == 0 )
            {
				_VCL_InitializeDefaults( false, false );
        	    if( ! FromAddRange )
            	    VCL_DestroyIntStorage();
		    }
		}

  		public SplitStructure() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}


		public SplitStructure( System.ComponentModel.IComponent root ) : base(  null, root, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}

  		public SplitStructure( IContainer container ) : base(  container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			-- m_InUpdate;
		}

		public SplitStructure( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public SplitStructure( System.ComponentModel.IComponent root, bool FormInitSection ) : base(  null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}

        protected SplitStructure( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }





		/// <summary>
		/// The package handle returned here is ignored by _VCL_InitializeDefaults, which calls this
		/// before OpenVcl.
		/// </summary>
		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.SignalLabBasic.Package.Get_Package();
		}
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();

            // The registered name "TSLSplitStructure" selects the native class. The third argument
            // is false while a constructor has raised m_InUpdate, unless in design mode.
            if( ! Opened )
	            OpenVcl( "TSLSplitStructure", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );    

      		// BasicSplitStructure's initialization recreates both pins and then passes true
      		// further up.
      		base._VCL_InitializeDefaults( FormInitSection, true );

	        IDisposable _DelphiElement________ = __m_VCL_Elements;
		Remove_VCL_Child( __m_VCL_Elements );
		__m_VCL_Elements = new SplitStructureElements( this, "Elements" );
		VclProperty.DisposeElement<IDisposable>( ref _DelphiElement________ );
		}

  	    ~SplitStructure()
		{
			Dispose( false );
		}



		protected override void __INT_Disposed( bool disposing )
        	{
			// Elements is released before the base, which disposes the pins.
			VclProperty.DisposeElement<SplitStructureElements>( ref __m_VCL_Elements );
			base.__INT_Disposed( disposing );
        	}

    }
}
