namespace Ixvotix.VideoLab
{

/// <summary>
/// Abstract base class for video decompression components.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "Abstract base class for video decompression components." )]
public class BasicSizeVideoDecompressor : BasicVideoDecompressor
{
    private class __T_VCL_TMP_STORAGE__
    {
        public Vcl.VclTmpStorage<int> Width ;

        public Vcl.VclTmpStorage<int> Height ;

    }

	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null ;
	#region ____Constructors____
	public BasicSizeVideoDecompressor() : base( (System.ComponentModel.IContainer) null, (System.ComponentModel.IComponent) null, true )
	{
		_VCL_InitializeDefaults( false, false ) ;
	}

	public BasicSizeVideoDecompressor( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer) null, root, false )
	{
		m_InUpdate ++ ;
		_VCL_InitializeDefaults( root != null, false ) ;
		m_InUpdate -- ;
	}

	public BasicSizeVideoDecompressor( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent) null, false )
	{
		m_InUpdate ++ ;
		_VCL_InitializeDefaults( container != null, false ) ;
		m_InUpdate -- ;
	}
	public BasicSizeVideoDecompressor( bool FormInitSection ) : base( (System.ComponentModel.IContainer) null, (System.ComponentModel.IComponent) null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false ) ;
	}
	public BasicSizeVideoDecompressor( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer) null, root, false )
	{
		m_InLayerUpdate ++ ;
		_VCL_InitializeDefaults( root != null, false ) ;
		m_InLayerUpdate -- ;
	}
	protected BasicSizeVideoDecompressor( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}
	#endregion

	static BasicSizeVideoDecompressor()
	{
		#if !BASE_DESIGN
		Vcl.TGlobalMap.RegisterVclName( "TVLBasicSizeVideoDecompressor", "Ixvotix.VideoLab.BasicSizeVideoDecompressor" ) ;
		#endif
	}

	#pragma warning disable
	public static void ____ForceInit____()
	#pragma warning restore
	{
	}

	#pragma warning disable
	public override bool Get_Has_Storage()
	#pragma warning restore
	{
		return __VCL_TMP_Storage__ != null;
	}

	#pragma warning disable
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	#pragma warning restore
	{
		if( __VCL_TMP_Storage__ == null )
		{
			var storage = new __T_VCL_TMP_STORAGE__() ;
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				storage.Width.Set( Width ) ;
				storage.Height.Set( Height ) ;
			}

			__VCL_TMP_Storage__ = storage ;
		}

		base.VCL_PopulateStorage( InvalidateHandle ) ;
	}

	#pragma warning disable
	public override void VCL_PopulateFromStorage()
	#pragma warning restore
	{
		var handle = Get_Own_Handle() ;
		if( ( handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			var storage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null ;

			if( storage.Width.IsAssigned() )
				Width = storage.Width.Get();
			if( storage.Height.IsAssigned() )
				Height = storage.Height.Get();
		}

		base.VCL_PopulateFromStorage() ;
	}

    /// <summary>
    /// Desired width of the produced video frame.
    /// </summary>
    [System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.DefaultValue( 240 )]
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Description( "Desired width of the produced video frame." )]
    public virtual int Width
    {
        get
        {
            return __VCL_Getter_Width( 240 ); 
        }

        set
        {
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new BasicSizeVideoDecompressor.__T_VCL_TMP_STORAGE__() ;

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Width.Set( value );
				return ;
			}

			Ixvotix.VideoLab.LocalImports.BasicSizeVideoDecompressor.VLBasicVideoCompression_o_TVLBasicSizeVideoDecompressor_o_SetProperty_o_Width( Get_Own_Handle(), value);
        }

    }

	protected int __VCL_Getter_Width( int _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Width.IsAssigned() )
			return __VCL_TMP_Storage__.Width.Get(); 
		if( Get_Own_Handle() != System.IntPtr.Zero ) 
			return Ixvotix.VideoLab.LocalImports.BasicSizeVideoDecompressor.VLBasicVideoCompression_o_TVLBasicSizeVideoDecompressor_o_GetProperty_o_Width( Get_Own_Handle()); 
		return _default_value_; 
	}

    /// <summary>
    /// Desired height of the produced video frame.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.DefaultValue( 180 )]
    [System.ComponentModel.Description( "Desired height of the produced video frame." )]
    public virtual int Height
    {
        get
        {
            return __VCL_Getter_Height( 180 ); 
        }

        set
        {
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new BasicSizeVideoDecompressor.__T_VCL_TMP_STORAGE__() ;

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Height.Set( value );
				return ;
			}

			Ixvotix.VideoLab.LocalImports.BasicSizeVideoDecompressor.VLBasicVideoCompression_o_TVLBasicSizeVideoDecompressor_o_SetProperty_o_Height( Get_Own_Handle(), value);
        }

    }

	protected int __VCL_Getter_Height( int _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Height.IsAssigned() )
			return __VCL_TMP_Storage__.Height.Get(); 
		if( Get_Own_Handle() != System.IntPtr.Zero ) 
			return Ixvotix.VideoLab.LocalImports.BasicSizeVideoDecompressor.VLBasicVideoCompression_o_TVLBasicSizeVideoDecompressor_o_GetProperty_o_Height( Get_Own_Handle()); 
		return _default_value_; 
	}

    #pragma warning disable
    public override void VCL_DestroyIntStorage()
    #pragma warning restore
    {
		__VCL_TMP_Storage__ = null ;
        base.VCL_DestroyIntStorage() ;
    }
}
}
