/*
 * Exposes the make-structure component shown in the toolbox. It pairs a native instance of the
 * registered class name with an Elements collection owned by this object. _VCL_InitializeDefaults
 * loads the package and opens the native instance unless told it is already open. It then runs the
 * base initialization and builds a fresh Elements collection, disposing any previous one.
 * MakeVCLInstance repeats that initialization when no update is in progress, and disposal releases
 * Elements before the base.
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
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder),"Ixvotix.SignalLabBasic.MakeStructure.bmp")]
	[Designer("Ixvotix.Design.SignalLabBasic.LocalComponentDesigner, Ixvotix.SignalLabBasic.Design")]
	[ToolboxItem(true)]
	public class MakeStructure : BasicMakeStructure
    {
		/// <summary>
		/// Created by _VCL_InitializeDefaults. VCL_DestroyIntStorage reads it directly, so it must
		/// exist before that call.
		/// </summary>
		MakeStructureElements __m_VCL_Elements = null;
        static MakeStructure()
        {
			TGlobalMap.RegisterVclName( "TSLMakeStructure", "Ixvotix.SignalLab.MakeStructure" );
		}


		public static new void ____ForceInit____()
        {
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]		
		[Browsable(true)]
		public virtual MakeStructureElements Elements
		{
			get { return __m_VCL_Elements; }
			// The old collection is removed from this component's children before the replacement
			// is built from value. The old collection is disposed only after that.
			set 
			{
	        		IDisposable _DelphiElement________ = __m_VCL_Elements;
				Remove_VCL_Child( __m_VCL_Elements );
				__m_VCL_Elements = new MakeStructureElements( this, "Elements", value );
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
		/// Does nothing while m_InUpdate is above zero, as it is during the root and container
		/// constructors. Otherwise the instance is re-initialized and, unless the call comes from
		/// an add-range operation, pending storage is discarded.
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

  		public MakeStructure() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}


		public MakeStructure( System.ComponentModel.IComponent root ) : base(  null, root, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}

  		public MakeStructure( IContainer container ) : base(  container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			-- m_InUpdate;
		}

		public MakeStructure( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public MakeStructure( System.ComponentModel.IComponent root, bool FormInitSection ) : base(  null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}

        protected MakeStructure( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }





		/// <summary>
		/// Its caller, _VCL_InitializeDefaults, discards the returned package handle and makes this
		/// call before OpenVcl.
		/// </summary>
		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.SignalLabBasic.Package.Get_Package();
		}
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();

            // The third argument is false when the root or container constructors have raised
            // m_InUpdate, unless the component is in design mode.
            if( ! Opened )
	            OpenVcl( "TSLMakeStructure", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );    

      		// Passes true because the native instance was already opened above.
      		base._VCL_InitializeDefaults( FormInitSection, true );

	        IDisposable _DelphiElement________ = __m_VCL_Elements;
		Remove_VCL_Child( __m_VCL_Elements );
		__m_VCL_Elements = new MakeStructureElements( this, "Elements" );
		VclProperty.DisposeElement<IDisposable>( ref _DelphiElement________ );
		}

  	    ~MakeStructure()
		{
			Dispose( false );
		}



		/// <summary>
		/// Elements is released before the base class finishes disposal.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
        	{
			VclProperty.DisposeElement<MakeStructureElements>( ref __m_VCL_Elements );
			base.__INT_Disposed( disposing );
        	}

    }
}
