namespace Ixvotix.PlotLab
{
#if (!PureVCL)

[global::System.Drawing.ToolboxBitmap( typeof( global::LPResFinder ), "Ixvotix.PlotLabBasic.Scope.bmp" )]
[global::System.ComponentModel.Designer( "Ixvotix.Design.PlotLabBasic.LocalControlDesigner, Ixvotix.PlotLabBasic.Design" )]
#endif
[global::System.ComponentModel.TypeConverter( typeof( global::Vcl.VCLCopmonentConverter ) )]
[global::System.ComponentModel.ToolboxItem(true)]
[global::System.ComponentModel.Description("Visible Scope/Plot component for representing floating point data.")]
public class Scope : 
	DataChart
{
	public static void ____ForceInit____()
	{
	}


	private Vcl.VclEventStorage<Ixvotix.PlotLab.CustomMouseLabelEvent, LocalImports.Scope.__t_VCL_OnCustomMouseHitLabel> __m_VCL_OnCustomMouseHitLabel;
	protected override bool GetIntHasTabStop()
	{

		return true;	
	}


	protected override int GetIntColorType()
	{

		return( 1 );	
	}


	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<bool> Vertical;
		public Vcl.VclTmpStorage<uint> SizeLimit;
	}
	
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    
	public override bool Get_Has_Storage()
	{
		return( __VCL_TMP_Storage__ != null );
	}


	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__();
			if( this.Get_Own_Handle() != System.IntPtr.Zero )
			{
				NewStorage.Vertical.Set( this.Vertical );
				NewStorage.SizeLimit.Set( this.SizeLimit );
			}
			
			__VCL_TMP_Storage__ = NewStorage;
		}
		
		base.VCL_PopulateStorage( InvalidateHandle );
	}    


	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr Handle = this.Get_Own_Handle();
		if( Handle != System.IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ FinalStorage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;

				if( FinalStorage.Vertical.IsAssigned() )
					this.Vertical = FinalStorage.Vertical.Get();

				if( FinalStorage.SizeLimit.IsAssigned() )
					this.SizeLimit = FinalStorage.SizeLimit.Get();

			}

			this.__m_VCL_OnCustomMouseHitLabel.Dispatch.CheckReff( Handle, this.__m_VCL_OnCustomMouseHitLabel.Value );
		}
		
		base.VCL_PopulateFromStorage();
	}
	
	[global::System.ComponentModel.Description("Occurs when the mouse hit label is in about to be painted.")]
	public event global::Ixvotix.PlotLab.CustomMouseLabelEvent CustomMouseHitLabel
	{
		add
		{
			this.__m_VCL_OnCustomMouseHitLabel.Value += value;
			this.__m_VCL_OnCustomMouseHitLabel.Dispatch.AddReff( this.Get_Own_Handle(), this.__m_VCL_OnCustomMouseHitLabel.Value );
		}
		
		remove
		{
			this.__m_VCL_OnCustomMouseHitLabel.Value -= value;
			this.__m_VCL_OnCustomMouseHitLabel.Dispatch.RemoveReff( this.Get_Own_Handle(), this.__m_VCL_OnCustomMouseHitLabel.Value );
		}
	}

	ScopeYAxis __m_VCL_YAxis;
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[global::System.ComponentModel.Description("The Y Axis of the control.")]
#if (!PureVCL)
	[global::System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
#endif
	public virtual ScopeYAxis YAxis
	{
		get
		{
			return( this.__m_VCL_YAxis );
		}
		
		set
		{
			global::System.IDisposable Old = this.__m_VCL_YAxis;
			
			this.Remove_VCL_Child( this.__m_VCL_YAxis );
			this.__m_VCL_YAxis = new ScopeYAxis( this, "YAxis", value );
			Vcl.VclProperty.DisposeElement( ref Old );
			value.Dispose();
		}
	}


	ScopeXAxis __m_VCL_XAxis;
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[global::System.ComponentModel.Description("The X Axis of the control.")]
#if (!PureVCL)
	[global::System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
#endif
	public virtual ScopeXAxis XAxis
	{
		get
		{
			return( this.__m_VCL_XAxis );
		}
		
		set
		{
			global::System.IDisposable Old = this.__m_VCL_XAxis;
			
			this.Remove_VCL_Child( this.__m_VCL_XAxis );
			this.__m_VCL_XAxis = new ScopeXAxis( this, "XAxis", value );
			Vcl.VclProperty.DisposeElement( ref Old );
			value.Dispose();
		}
	}


	ScopeLegendView __m_VCL_Legend;
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[global::System.ComponentModel.Description("The legend area of the control.")]
#if (!PureVCL)
	[global::System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
#endif
	public virtual ScopeLegendView Legend
	{
		get
		{
			return( this.__m_VCL_Legend );
		}
		
		set
		{
			global::System.IDisposable Old = this.__m_VCL_Legend;
			
			this.Remove_VCL_Child( this.__m_VCL_Legend );
			this.__m_VCL_Legend = new ScopeLegendView( this, "Legend", value );
			Vcl.VclProperty.DisposeElement( ref Old );
			value.Dispose();
		}
	}


	ScopeDataView __m_VCL_DataView;
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[global::System.ComponentModel.Description("The data view area of the component.")]
#if (!PureVCL)
	[global::System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
#endif
	public virtual ScopeDataView DataView
	{
		get
		{
			return( this.__m_VCL_DataView );
		}
		
		set
		{
			global::System.IDisposable Old = this.__m_VCL_DataView;
			
			this.Remove_VCL_Child( this.__m_VCL_DataView );
			this.__m_VCL_DataView = new ScopeDataView( this, "DataView", value );
			Vcl.VclProperty.DisposeElement( ref Old );
			value.Dispose();
			
		}
	}


	ScopeMarkerGroups __m_VCL_MarkerGroups;
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Content )]
	[global::System.ComponentModel.Description("Collection of marker groups.")]
	public virtual ScopeMarkerGroups MarkerGroups
	{
		get
		{
			return( this.__m_VCL_MarkerGroups );
		}
		
		set
		{
			global::System.IDisposable Old = this.__m_VCL_MarkerGroups;
			
			this.Remove_VCL_Child( this.__m_VCL_MarkerGroups );
			this.__m_VCL_MarkerGroups = new ScopeMarkerGroups( this, "MarkerGroups", value );
			Vcl.VclProperty.DisposeElement( ref Old );
			value.Dispose();
		}
	}


	ScopeChannels __m_VCL_Channels;
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Content )]
	[global::System.ComponentModel.Description("Collection of scope channels.")]
	public virtual ScopeChannels Channels
	{
		get
		{
			return( this.__m_VCL_Channels );
		}
		
		set
		{
			global::System.IDisposable Old = this.__m_VCL_Channels;
			
			this.Remove_VCL_Child( this.__m_VCL_Channels );
			this.__m_VCL_Channels = new ScopeChannels( this, "Channels", value );
			Vcl.VclProperty.DisposeElement( ref Old );
			value.Dispose();
		}
	}


	DisplayChannelLinks __m_VCL_ChannelLinks;
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Content )]
	[global::System.ComponentModel.Description("Collection of scope channel links.")]
	public virtual DisplayChannelLinks ChannelLinks
	{
		get
		{
			return( this.__m_VCL_ChannelLinks );
		}
		
		set
		{
			global::System.IDisposable Old = this.__m_VCL_ChannelLinks;
			
			this.Remove_VCL_Child( this.__m_VCL_ChannelLinks );
			this.__m_VCL_ChannelLinks = new DisplayChannelLinks( this, "ChannelLinks", value );
			Vcl.VclProperty.DisposeElement( ref Old );
			value.Dispose();
		}
	}


	ScopeCursors __m_VCL_Cursors;
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Content )]
	[global::System.ComponentModel.Description("Collection of measurement cursors.")]
	public virtual ScopeCursors Cursors
	{
		get
		{
			return( this.__m_VCL_Cursors );
		}
		
		set
		{
			global::System.IDisposable Old = this.__m_VCL_Cursors;
			
			this.Remove_VCL_Child( this.__m_VCL_Cursors );
			this.__m_VCL_Cursors = new ScopeCursors( this, "Cursors", value );
			Vcl.VclProperty.DisposeElement( ref Old );
			value.Dispose();
		}
	}


	ScopeCursorLinks __m_VCL_CursorLinks;
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Content )]
	[global::System.ComponentModel.Description("Collection of measurement cursor links.")]
	public virtual ScopeCursorLinks CursorLinks
	{
		get
		{
			return( this.__m_VCL_CursorLinks );
		}
		
		set
		{
			global::System.IDisposable Old = this.__m_VCL_CursorLinks;
			
			this.Remove_VCL_Child( this.__m_VCL_CursorLinks );
			this.__m_VCL_CursorLinks = new ScopeCursorLinks( this, "CursorLinks", value );
			Vcl.VclProperty.DisposeElement( ref Old );
			value.Dispose();
		}
	}


	DataChartZones __m_VCL_Zones;
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Content )]
	[global::System.ComponentModel.Description("Collection of display zones.")]
	public virtual DataChartZones Zones
	{
		get
		{
			return( this.__m_VCL_Zones );
		}
		
		set
		{
			global::System.IDisposable Old = this.__m_VCL_Zones;
			
			this.Remove_VCL_Child( this.__m_VCL_Zones );
			this.__m_VCL_Zones = new DataChartZones( this, "Zones", value );
			Vcl.VclProperty.DisposeElement( ref Old );
			value.Dispose();
		}
	}


	DataChartEllipticZones __m_VCL_Ellipses;
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Content )]
	[global::System.ComponentModel.Description("Collection of display elliptic zones.")]
	public virtual DataChartEllipticZones Ellipses
	{
		get
		{
			return( this.__m_VCL_Ellipses );
		}
		
		set
		{
			global::System.IDisposable Old = this.__m_VCL_Ellipses;
			
			this.Remove_VCL_Child( this.__m_VCL_Ellipses );
			this.__m_VCL_Ellipses = new DataChartEllipticZones( this, "Ellipses", value );
			Vcl.VclProperty.DisposeElement( ref Old );
			value.Dispose();
		}
	}


	ScopeTextLabels __m_VCL_Labels;
	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Content )]
	[global::System.ComponentModel.Description("Collection of display labels.")]
	public virtual ScopeTextLabels Labels
	{
		get
		{
			return( this.__m_VCL_Labels );
		}
		
		set
		{
			global::System.IDisposable Old = this.__m_VCL_Labels;
			
			this.Remove_VCL_Child( this.__m_VCL_Labels );
			this.__m_VCL_Labels = new ScopeTextLabels( this, "Labels", value );
			Vcl.VclProperty.DisposeElement( ref Old );
			value.Dispose();
		}
	}


	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[global::System.ComponentModel.Description("Specifies the Scope orientation.")]
#if (!PureVCL)
	[global::System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
#endif
	[global::System.ComponentModel.DefaultValue( false )]
	public virtual bool Vertical
	{
		get
		{
			return( this.__VCL_Getter_Vertical( false ));
		}
		
		set
		{
			if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( this.__VCL_TMP_Storage__ == null ))
				this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			if( this.__VCL_TMP_Storage__ != null )
				this.__VCL_TMP_Storage__.Vertical.Set( value );
			
			else
				PlotLab.LocalImports.Scope.SLScope_o_TSLScope_o_SetProperty_o_Vertical( this.Get_Own_Handle(), value );
		}
	}


	protected bool __VCL_Getter_Vertical( bool _default_value_ )
	{
		if(( this.__VCL_TMP_Storage__ != null ) && ( this.__VCL_TMP_Storage__.Vertical.IsAssigned() ))
			return( this.__VCL_TMP_Storage__.Vertical.Get() );
			
		if( this.Get_Own_Handle() != System.IntPtr.Zero ) 
			return( PlotLab.LocalImports.Scope.SLScope_o_TSLScope_o_GetProperty_o_Vertical( this.Get_Own_Handle() ) ); 
			
		return _default_value_;
	} 


	[global::System.ComponentModel.Browsable( true )]
	[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[global::System.ComponentModel.Description( "Sets the limit of samples per channel." )]
	[global::System.ComponentModel.DefaultValue( 0 )]
#if (!PureVCL)
	[global::System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
#endif
	public virtual uint SizeLimit
	{
		get
		{
			return( this.__VCL_Getter_SizeLimit( 0 ));
		}
		
		set
		{
			if( ( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( this.__VCL_TMP_Storage__ == null ))
				this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			
			if( this.__VCL_TMP_Storage__ != null )
				this.__VCL_TMP_Storage__.SizeLimit.Set( value );
			
			else
				PlotLab.LocalImports.Scope.SLScope_o_TSLScope_o_SetProperty_o_SizeLimit( this.Get_Own_Handle(), value );
		}
	}


	protected uint __VCL_Getter_SizeLimit( uint _default_value_ )
	{
		if(( this.__VCL_TMP_Storage__ != null ) && ( this.__VCL_TMP_Storage__.SizeLimit.IsAssigned() ))
			return( this.__VCL_TMP_Storage__.SizeLimit.Get() );
			
		if( this.Get_Own_Handle() != System.IntPtr.Zero ) 
			return( PlotLab.LocalImports.Scope.SLScope_o_TSLScope_o_GetProperty_o_SizeLimit( this.Get_Own_Handle() ) ); 
			
		return _default_value_;
	} 

	public void SetLabelText( string AValue )
	{
		PlotLab.LocalImports.Scope.SLScope_o_TSLScope_o_Method_o_SetLabelText_o_PChar( this.Get_Own_Handle(), AValue );
	}


	public override void Print()
	{
		PlotLab.LocalImports.Scope.SLScope_o_TSLScope_o_Method_o_Print( this.Get_Own_Handle() );
	}


#region INTERNAL

	public override void VCL_DestroyIntStorage()
	{
#if(!PureVCL)		
		this.__VCL_TMP_Storage__ = null;
#endif		
		this.__m_VCL_YAxis.VCL_DestroyIntStorage();
		this.__m_VCL_XAxis.VCL_DestroyIntStorage();
		this.__m_VCL_Legend.VCL_DestroyIntStorage();
		this.__m_VCL_DataView.VCL_DestroyIntStorage();
		this.__m_VCL_MarkerGroups.VCL_DestroyIntStorage();
		this.__m_VCL_Channels.VCL_DestroyIntStorage();
		this.__m_VCL_ChannelLinks.VCL_DestroyIntStorage();
		this.__m_VCL_Cursors.VCL_DestroyIntStorage();
		this.__m_VCL_CursorLinks.VCL_DestroyIntStorage();
		this.__m_VCL_Zones.VCL_DestroyIntStorage();
		this.__m_VCL_Ellipses.VCL_DestroyIntStorage();
		this.__m_VCL_Labels.VCL_DestroyIntStorage();

		base.VCL_DestroyIntStorage();
	}


	public override void MakeVCLInstance(bool FromAddRange)
	{
		if( m_InUpdate != 0 )
			return;
			
        this._VCL_InitializeDefaults( false, false );
		
		if( !FromAddRange )
		{
			this.VCL_DestroyIntStorage();
		}
	}


	public Scope() : base( (global::System.ComponentModel.IContainer)null, (global::System.ComponentModel.IComponent)null, true )
	{
        this._VCL_InitializeDefaults( false, false );
    }


	public Scope(global::System.ComponentModel.IComponent root) : base( null, root, false )
	{
		m_InUpdate ++;
        this._VCL_InitializeDefaults( ( root != null ), false );
		m_InUpdate --;
	}


	public Scope(global::System.ComponentModel.IContainer container) : base( container, null, false )
	{
		m_InUpdate ++;
        this._VCL_InitializeDefaults( ( container != null ), false );
		m_InUpdate --;
	}


	public Scope(bool FormInitSection) : base( null, null, false )
	{
		this._VCL_InitializeDefaults( FormInitSection, false );
	}


	public Scope(global::System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
	{
		m_InLayerUpdate ++;
		this._VCL_InitializeDefaults( ( root != null ), false );
		m_InLayerUpdate --;
	}


#endregion


#region INTERNAL


	protected Scope( 
		global::System.ComponentModel.IContainer container, 
		global::System.ComponentModel.IComponent root, 
		bool from_default 
		) : 
		base( container, root, from_default )
		{



		}


	private static System.IntPtr _LoadVCLLibrary_()
	{
		return( PlotLabBasic.Package.Get_Package( ) );
	}


	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{

		Scope._LoadVCLLibrary_();
        
        if( !Opened )

            OpenVcl( "TSLScope", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

        base._VCL_InitializeDefaults( FormInitSection, true );

		
		System.IntPtr Handle = this.Get_VCL_Handle();

		if( Handle != System.IntPtr.Zero )
		{
			bool OldInInit = this.fInInit;

			this.TabStop = ( Vcl.Imports.VCL_GetIntegerProperty( Handle, "TabStop" ) != 0 );
			
			int Value = Vcl.Imports.VCL_GetIntegerProperty( Handle, "Color" );
			this.BackColor = (global::System.Drawing.Color)Vcl.Imports.GetFromColorVCL( Value );
			
			this.fInInit = OldInInit;
		}
	
		this.__m_VCL_OnCustomMouseHitLabel.Dispatch = new LocalImports.Scope.__t_VCL_OnCustomMouseHitLabel( this );
		this.__m_VCL_YAxis = new ScopeYAxis( this, "YAxis" );
		this.__m_VCL_XAxis = new ScopeXAxis( this, "XAxis" );
		this.__m_VCL_Legend = new ScopeLegendView( this, "Legend" );
		this.__m_VCL_DataView = new ScopeDataView( this, "DataView" );
		this.__m_VCL_MarkerGroups = new ScopeMarkerGroups( this, "MarkerGroups" );
		this.__m_VCL_Channels = new ScopeChannels( this, "Channels" );
		this.__m_VCL_ChannelLinks = new DisplayChannelLinks( this, "ChannelLinks" );
		this.__m_VCL_Cursors = new ScopeCursors( this, "Cursors" );
		this.__m_VCL_CursorLinks = new ScopeCursorLinks( this, "CursorLinks" );
		this.__m_VCL_Zones = new DataChartZones( this, "Zones" );
		this.__m_VCL_Ellipses = new DataChartEllipticZones( this, "Ellipses" );
		this.__m_VCL_Labels = new ScopeTextLabels( this, "Labels" );

	}
	

	private void VCL_Int_ReleaseDelegates()
	{
		System.IntPtr Handle = this.Get_Own_Handle();

		if( this.__m_VCL_OnCustomMouseHitLabel.Dispatch != null )
		{
			this.__m_VCL_OnCustomMouseHitLabel.Dispatch.ClearReff( Handle );
			this.__m_VCL_OnCustomMouseHitLabel.Dispatch.Dispose();
			this.__m_VCL_OnCustomMouseHitLabel.Dispatch = null;
		}
	}


	protected override void VCL_ReleaseDelegates()
	{
		this.VCL_Int_ReleaseDelegates();
		
		base.VCL_ReleaseDelegates();
	}


	~Scope()
	{
		this.Dispose( false );
	}


	protected override void  __INT_Disposed(bool disposing)
	{
		if( disposing )
		{
			this.VCL_Int_ReleaseDelegates();
		}
		
		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_YAxis );
		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_XAxis );
		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_Legend );
		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_DataView );
		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_MarkerGroups );
		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_Channels );
		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_ChannelLinks );
		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_Cursors );
		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_CursorLinks );
		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_Zones );
		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_Ellipses );
		Vcl.VclProperty.DisposeElement( ref this.__m_VCL_Labels );

		
		base.__INT_Disposed( disposing );
	}


	static Scope()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLScope", "Ixvotix.PlotLab.Scope" );
	}


#endregion
}
}
