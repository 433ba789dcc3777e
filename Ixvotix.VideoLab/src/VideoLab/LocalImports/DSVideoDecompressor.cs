namespace Ixvotix.VideoLab.LocalImports
{
	class DSVideoDecompressor
	{
		[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLDSVideoDecompressor_o_TVLDSVideoDecompressor_o_GetProperty_o_Graph", SetLastError=true)]
		public extern static System.IntPtr VLDSVideoDecompressor_o_TVLDSVideoDecompressor_o_GetProperty_o_Graph( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLDSVideoDecompressor_o_TVLDSVideoDecompressor_o_SetProperty_o_Graph", SetLastError=true)]
		public extern static void VLDSVideoDecompressor_o_TVLDSVideoDecompressor_o_SetProperty_o_Graph( System.IntPtr _Instance, System.IntPtr _Value );

		[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLDSVideoDecompressor_o_TVLDSVideoDecompressor_o_GetProperty_o_Decompressions", SetLastError=true)]
		public extern static System.IntPtr VLDSVideoDecompressor_o_TVLDSVideoDecompressor_o_GetProperty_o_Decompressions( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLDSVideoDecompressor_o_TVLDSVideoDecompressor_o_SetProperty_o_Decompressions", SetLastError=true)]
		public extern static void VLDSVideoDecompressor_o_TVLDSVideoDecompressor_o_SetProperty_o_Decompressions( System.IntPtr _Instance, System.IntPtr _Value );

		[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLDSVideoDecompressor_o_TVLDSVideoDecompressor_o_GetProperty_o_BaseFilter", SetLastError=true)]
		public extern static void VLDSVideoDecompressor_o_TVLDSVideoDecompressor_o_GetProperty_o_BaseFilter( System.IntPtr _Instance, out DirectShow.IBaseFilter _Result );

	}

}

namespace Ixvotix.VideoLab
{

/// <summary>
/// Decompresses compressed video using DirectShow.
/// </summary>
[System.ComponentModel.ToolboxItem( true )]
[System.ComponentModel.Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" )]
[System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.VideoLab.DSVideoDecompressor.bmp")]
[System.ComponentModel.Description( "Decompresses compressed video using DirectShow." )]
[System.ComponentModel.TypeConverterAttribute( typeof( Vcl.VCLCopmonentConverter ) )]
public class DSVideoDecompressor : BasicSizeVideoDecompressor
{

    #region Fields
    Ixvotix.AudioLab.DSGraph __m_VCL_Graph ;
    DSVideoCompressionItems __m_VCL_Decompressions ;
    #endregion


	#region ____Constructors____
	public DSVideoDecompressor() : base( (System.ComponentModel.IContainer) null, (System.ComponentModel.IComponent) null, true )
	{
		_VCL_InitializeDefaults( false, false ) ;
	}

	public DSVideoDecompressor( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer) null, root, false )
	{
		m_InUpdate ++ ;
		_VCL_InitializeDefaults( root != null, false ) ;
		m_InUpdate -- ;
	}

	public DSVideoDecompressor( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent) null, false )
	{
		m_InUpdate ++ ;
		_VCL_InitializeDefaults( container != null, false ) ;
		m_InUpdate -- ;
	}
	public DSVideoDecompressor( bool FormInitSection ) : base( (System.ComponentModel.IContainer) null, (System.ComponentModel.IComponent) null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false ) ;
	}
	public DSVideoDecompressor( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer) null, root, false )
	{
		m_InLayerUpdate ++ ;
		_VCL_InitializeDefaults( root != null, false ) ;
		m_InLayerUpdate -- ;
	}
	protected DSVideoDecompressor( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}
	#endregion

	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VideoLab.Package.Get_Package(); 
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		
		var package = _LoadVCLLibrary_(); 


		if( !Opened )
			OpenVcl( "TVLDSVideoDecompressor", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false ) ;

		base._VCL_InitializeDefaults( FormInitSection , true ) ;
		{ 
            System.IDisposable __temp_object__ = __m_VCL_Graph ;
			Remove_VCL_Child( __m_VCL_Graph ); 
            __m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph") ;
            Vcl.VclProperty.DisposeElement( ref __temp_object__ ); 
		}
		{ 
            System.IDisposable __temp_object__ = __m_VCL_Decompressions ;
			Remove_VCL_Child( __m_VCL_Decompressions ); 
            __m_VCL_Decompressions = new DSVideoCompressionItems( this, "Decompressions") ;
            Vcl.VclProperty.DisposeElement( ref __temp_object__ ); 
		}
	}

	static DSVideoDecompressor()
	{
		#if !BASE_DESIGN
		Vcl.TGlobalMap.RegisterVclName( "TVLDSVideoDecompressor", "Ixvotix.VideoLab.DSVideoDecompressor" ) ;
		#endif
	}

	#pragma warning disable
	public static void ____ForceInit____()
	#pragma warning restore
	{
	}

    /// <summary>
    /// The DirectShow Graph.
    /// </summary>
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.Description( "The DirectShow Graph." )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor))]
    public virtual Ixvotix.AudioLab.DSGraph Graph
    {
        get
        {
			return __m_VCL_Graph ;
		}

        set
        {
            System.IDisposable __temp_object__ = __m_VCL_Graph ;
			Remove_VCL_Child( __m_VCL_Graph ); 
            __m_VCL_Graph = new Ixvotix.AudioLab.DSGraph( this, "Graph", value) ;
			Vcl.VclProperty.DisposeElement( ref __temp_object__ ); 
            value.Dispose();
        }
    }

    /// <summary>
    /// Desired video decompression.
    /// </summary>
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.Description( "Desired video decompression." )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Content)]
    public virtual DSVideoCompressionItems Decompressions
    {
        get
        {
			return __m_VCL_Decompressions ;
		}

        set
        {
            System.IDisposable __temp_object__ = __m_VCL_Decompressions ;
			Remove_VCL_Child( __m_VCL_Decompressions ); 
            __m_VCL_Decompressions = new DSVideoCompressionItems( this, "Decompressions", value) ;
			Vcl.VclProperty.DisposeElement( ref __temp_object__ ); 
            value.Dispose();
        }
    }

    /// <summary>
    /// IBaseFilter interface of the DirectShow filter.
    /// </summary>
    [System.ComponentModel.Browsable( false )]
    [System.ComponentModel.Description( "IBaseFilter interface of the DirectShow filter." )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual DirectShow.IBaseFilter BaseFilter
    {
        get
        {
            DirectShow.IBaseFilter __temp_result;
            Ixvotix.VideoLab.LocalImports.DSVideoDecompressor.VLDSVideoDecompressor_o_TVLDSVideoDecompressor_o_GetProperty_o_BaseFilter( Get_Own_Handle(), out __temp_result); 
            return __temp_result ;
		}
    }

    #pragma warning disable
    ~DSVideoDecompressor()
    #pragma warning restore
    {
        Dispose( false ) ;
    }

    #pragma warning disable
    protected override void __INT_Disposed( bool disposing )
    #pragma warning restore
    {
        Vcl.VclProperty.DisposeElement( ref __m_VCL_Graph ); 
        Vcl.VclProperty.DisposeElement( ref __m_VCL_Decompressions ); 
        base.__INT_Disposed( disposing );
    }

    #pragma warning disable
    public override void VCL_DestroyIntStorage()
    #pragma warning restore
    {
        __m_VCL_Graph.VCL_DestroyIntStorage() ;
        __m_VCL_Decompressions.VCL_DestroyIntStorage() ;
        base.VCL_DestroyIntStorage() ;
    }

	#pragma warning disable
	public override void MakeVCLInstance( bool FromAddRange )
	#pragma warning restore
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false ) ;
			if( !FromAddRange )
				VCL_DestroyIntStorage() ; 
		}
	}

}
}
