/*
 * Progress bar element drawn inside another component; it opens the native TILProgressBarElement
 * object and adds Position and Size settings objects to the inherited element behavior. Default
 * initialization loads the package and opens the native object unless it is already open. It then
 * runs the base setup with Opened true and rebuilds Position and Size. MakeVCLInstance reruns this
 * when no update is in progress, and disposal releases both settings objects before the base.
 */
namespace Ixvotix.InstrumentLab
{
	/// <summary>
	/// Component element drawing internal data progress bar.
	/// </summary>
	[System.ComponentModel.Description( "Component element drawing internal data progress bar." )]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder),  "Ixvotix.InstrumentLab.ProgressBarElement.bmp" ) ]
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.ToolboxItem( false )]
	public class ProgressBarElement : BasicProgressBarElement
	{
		static ProgressBarElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILProgressBarElement", "Ixvotix.InstrumentLab.ProgressBarElement" );
		}

		public static new void ____ForceInit____()
		{
		}

		protected override int GetIntColorType()
		{
			return 2;
		}

		/// <summary>
		/// Owned child offset settings; the setter and each default initialization replace it.
		/// </summary>
		Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;

		/// <summary>
		/// Specifies the X,Y position of the element.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description( "Specifies the X,Y position of the element." )]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable( true )]
		public virtual Ixvotix.SignalLab.ElementOffsets Position
		{
			get{ return __m_VCL_Position; }
			set
			{
				{
					// The old offsets are detached as a child and disposed once the new object,
					// copied from value, exists; value itself is then disposed, so it cannot be
					// reused after it is assigned.
					System.IDisposable oldPosition = __m_VCL_Position;
					this.Remove_VCL_Child( __m_VCL_Position );
					__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", value );
					Vcl.VclProperty.DisposeElement( ref oldPosition );
					value.Dispose();
				}
			}
		}

		/// <summary>
		/// Owned child size settings, handled the same way as Position.
		/// </summary>
		Ixvotix.BasicLab.Element2DSize __m_VCL_Size;

		/// <summary>
		/// Specifies the size of the element.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.Description( "Specifies the size of the element." )]
		public virtual Ixvotix.BasicLab.Element2DSize Size
		{
			get{ return __m_VCL_Size; }
			set
			{
				{
					// Same order as Position: detach, build a copy from value, dispose the old
					// object, then dispose value.
					System.IDisposable oldSize = __m_VCL_Size;
					this.Remove_VCL_Child( __m_VCL_Size );
					__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size", value );
					Vcl.VclProperty.DisposeElement( ref oldSize );
					value.Dispose();
				}
			}
		}

	    /// <summary>
	    /// Both children drop their temporary storage, Position before Size, before the base does.
	    /// </summary>
	    public override void VCL_DestroyIntStorage()
	    {
	    	__m_VCL_Position.VCL_DestroyIntStorage();
	    	__m_VCL_Size.VCL_DestroyIntStorage();
	    	base.VCL_DestroyIntStorage();
	    }

	    /// <summary>
	    /// Does nothing while m_InUpdate is non-zero; otherwise it reopens the native object and,
	    /// unless FromAddRange is set, discards temporary storage.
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

		/// <summary>
		/// The parameterless form passes from_default true to the base and then opens the native
		/// object itself.
		/// </summary>
		public ProgressBarElement() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// m_InUpdate is non-zero during this initialization, so the third OpenVcl argument is true
		/// only in design mode.
		/// </summary>
		public ProgressBarElement( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InUpdate;
		}

		public ProgressBarElement( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false);
		}

		public ProgressBarElement( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InLayerUpdate;
		}

		protected ProgressBarElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		static private System.IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// Loads the package before OpenVcl needs it.
			_LoadVCLLibrary_();

			// The last OpenVcl argument is true here, as it is for the layer, whereas ProgressBar
			// passes false.
			if( !Opened )
				OpenVcl("TILProgressBarElement", FormInitSection, (m_FromDesignMode || (m_InUpdate == 0)), true);

			base._VCL_InitializeDefaults( FormInitSection, true );
			if ( Get_VCL_Handle() != System.IntPtr.Zero )
			{
				bool oldInInit = fInInit;
				fInInit = oldInInit;
			}

			// Position and Size are rebuilt with defaults each time, so reinitializing drops
			// earlier settings.
			System.IDisposable oldPosition = __m_VCL_Position;
			this.Remove_VCL_Child(__m_VCL_Position);
			__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets(this, "Position");
			Vcl.VclProperty.DisposeElement( ref oldPosition );
			System.IDisposable oldSize = __m_VCL_Size;
			this.Remove_VCL_Child(__m_VCL_Size);
			__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize(this, "Size");
			Vcl.VclProperty.DisposeElement( ref oldSize );
		}

		~ProgressBarElement()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Releases Position and Size before the base releases its own parts.
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Position );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Size );
			base.__INT_Disposed( disposing );
		}
	}
}
