/*
 * Toolbox progress bar that opens the native TILProgressBar object and adds a Background settings
 * object to ExternalProgressBar. Its default initialization loads the package and opens the native
 * object unless a caller has already done so. It then runs the base setup with Opened true and
 * replaces the Background object. MakeVCLInstance reruns this initialization when no update is in
 * progress.
 */
namespace Ixvotix.InstrumentLab
{
	/// <summary>
	/// Progress bar.
	/// </summary>
	[System.ComponentModel.Designer( "Ixvotix.Design.InstrumentLab.LocalControlDesigner, Ixvotix.InstrumentLab.Design" )]
	[System.ComponentModel.Description( "Progress bar." )]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder),  "Ixvotix.InstrumentLab.ProgressBar.bmp" ) ]
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.ToolboxItem( true )]
	public class ProgressBar : ExternalProgressBar
	{
		static ProgressBar()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILProgressBar", "Ixvotix.InstrumentLab.ProgressBar" );
		}

		public static new void ____ForceInit____()
		{
		}

		protected override int GetIntColorType()
		{
			return 2;
		}

		/// <summary>
		/// Owned child settings object; default initialization and the setter both recreate it.
		/// </summary>
		Ixvotix.BasicLab.ControlBackground __m_VCL_Background;

		/// <summary>
		/// Specifies the background settings of the ProgressBar.
		/// </summary>
		[System.ComponentModel.Description( "Specifies the background settings of the ProgressBar." )]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable( true )]
		public virtual Ixvotix.BasicLab.ControlBackground Background
		{
			get{ return __m_VCL_Background; }
			set
			{
				{
					// The old object is detached as a child and disposed only after its
					// replacement exists. The assigned value is copied into a new object and then
					// disposed, so the caller must not use it after the assignment.
					System.IDisposable oldBackground = __m_VCL_Background;
					this.Remove_VCL_Child( __m_VCL_Background );
					__m_VCL_Background = new Ixvotix.BasicLab.ControlBackground( this, "Background", value );
					Vcl.VclProperty.DisposeElement( ref oldBackground );
					value.Dispose();
				}
			}
		}

	    /// <summary>
	    /// Lets the background drop its own temporary storage before the base does.
	    /// </summary>
	    public override void VCL_DestroyIntStorage()
	    {
	    	__m_VCL_Background.VCL_DestroyIntStorage();
	    	base.VCL_DestroyIntStorage();
	    }

	    /// <summary>
	    /// Skipped while m_InUpdate is non-zero. Passing Opened false makes initialization call
	    /// OpenVcl again; unless the call comes from an add-range, temporary storage is then
	    /// discarded.
	    /// </summary>
	    public override void MakeVCLInstance( bool FromAddRange )
	    {
	    	if ( m_InUpdate == 0 )
	        {
				_VCL_InitializeDefaults( false, false );

				if ( !FromAddRange ) 
					VCL_DestroyIntStorage();
			}
	    }

		public ProgressBar() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public ProgressBar( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InUpdate;
		}

		public ProgressBar( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( container != null ), false );
			--m_InUpdate;
		}

		public ProgressBar( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false);
		}

		public ProgressBar( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InLayerUpdate;
		}

		protected ProgressBar( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		static private System.IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// Called before OpenVcl so the package is loaded first.
			_LoadVCLLibrary_();

			// The third argument is true in design mode or when no update is in progress; the base
			// is later told Opened true, meaning the native object is already open.
			if( !Opened )
				OpenVcl("TILProgressBar", FormInitSection, (m_FromDesignMode || (m_InUpdate == 0)), false);

			base._VCL_InitializeDefaults( FormInitSection, true );
			if ( Get_VCL_Handle() != System.IntPtr.Zero )
			{
				bool oldInInit = fInInit;
				fInInit = oldInInit;
			}

			System.IDisposable oldBackground = __m_VCL_Background;
			this.Remove_VCL_Child(__m_VCL_Background);
			// Built fresh each time, so repeated initialization resets Background to its defaults.
			__m_VCL_Background = new Ixvotix.BasicLab.ControlBackground(this, "Background");
			Vcl.VclProperty.DisposeElement( ref oldBackground );
		}

		~ProgressBar()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Releases the background before the base releases the pin and the rest.
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Background );
			base.__INT_Disposed( disposing );
		}
	}
}
