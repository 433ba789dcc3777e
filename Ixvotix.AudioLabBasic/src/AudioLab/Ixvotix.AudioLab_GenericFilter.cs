/*
 * The concrete filter placed from the toolbox, at the bottom of the filter chain. Its
 * initialization loads the package and opens the native instance under the TALGenericFilter class
 * name. It then runs the inherited default initialization with Opened true. MakeVCLInstance reruns
 * this initialization only when m_InUpdate is zero, and afterwards discards temporary storage
 * unless the call came from AddRange.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem( true )] 
	[System.ComponentModel.Designer( "Ixvotix.Design.AudioLabBasic.LocalComponentDesigner, Ixvotix.AudioLabBasic.Design" )] 
	[System.ComponentModel.Description( "User defined filter for Audio data." )]
	[System.Drawing.ToolboxBitmap( typeof(global::LPResFinder) , "Ixvotix.AudioLabBasic.GenericFilter.bmp" )]
	[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
	public class GenericFilter : SimpleGenericFilter
	{
		static GenericFilter()
 		{
			Vcl.TGlobalMap.RegisterVclName( "TALGenericFilter", "Ixvotix.AudioLab.GenericFilter" );
		}
		public static void ____ForceInit____()
		{
		}
		
		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Skipped while m_InUpdate is nonzero, as it is inside the root and container
			// constructors that raise it around their own initialization.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}			
		

		public GenericFilter() : 
			base( null, null, true )
		{
 			_VCL_InitializeDefaults( false, false );
		}		

		public GenericFilter( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}		

		public GenericFilter( System.ComponentModel.IContainer container ) : 
			base( container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			-- m_InUpdate;
		}		

		public GenericFilter( bool FormInitSection ) : 
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}		

		public GenericFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}		

 		protected GenericFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
			base( container, root, from_default )
		{
		}

		private static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.AudioLabBasic.Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			// A caller passing Opened true skips OpenVcl; the third argument is true in design
			// mode or when no update is in progress.
			if( ! Opened )
				OpenVcl( "TALGenericFilter", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
			// Opened is passed as true because the native instance has already been opened just
			// above, or by the caller.
			base._VCL_InitializeDefaults( FormInitSection, true );
		}
	}
}
