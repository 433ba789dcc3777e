/*
 * Defines the gauge element that owns a Position offsets child and a Size child, each created
 * against this element under its property name. Default initialization opens the native class
 * unless a subclass already did, chains to the base, and then replaces each child. Clearing
 * temporary storage and disposal both go through the two children before the base runs, so they
 * rely on initialization having created them.
 */
namespace Ixvotix.InstrumentLab
{
	#pragma warning disable 108 // Silence new keyword warning
	[System.ComponentModel.Description(@"Component element drawing internal data linear gauge.")]
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.InstrumentLab.LinearGaugeElement.bmp" )]
	public class LinearGaugeElement : BasicLinearGaugeElement
	{
		static LinearGaugeElement()
		{
			Vcl.TGlobalMap.RegisterVclName("TILLinearGaugeElement", "Ixvotix.InstrumentLab.LinearGaugeElement" );
		}
		
		public static new void ____ForceInit____()
		{
		}

		protected override int GetIntColorType()
		{
			return 2;
		}
		
		/// <summary>
		/// Replaced as a whole, never mutated in place, by the setter and by every default
		/// initialization.
		/// </summary>
		private Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description(@"Specifies the X,Y position of the element.")]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual Ixvotix.SignalLab.ElementOffsets Position
		{
			get
			{
				return __m_VCL_Position;
			}
			// Builds a new offsets object from value and then disposes both the previous child and
			// the value passed in, so a caller must not use that argument afterwards.
			set
			{
				System.IDisposable FreeOld = __m_VCL_Position;
				Remove_VCL_Child( __m_VCL_Position );
				__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", value );
				Vcl.VclProperty.DisposeElement<System.IDisposable>( ref FreeOld );
				value.Dispose();
			}
		}
		
		private Ixvotix.BasicLab.Element2DSize __m_VCL_Size;
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description(@"Specifies the size of the element.")]
		public virtual Ixvotix.BasicLab.Element2DSize Size
		{
			get
			{
				return __m_VCL_Size;
			}
			// Follows the same replace-then-dispose steps as Position, and also disposes the
			// argument.
			set
			{
				System.IDisposable FreeOld = __m_VCL_Size;				
				Remove_VCL_Child( __m_VCL_Size );
				__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size", value );
				Vcl.VclProperty.DisposeElement<System.IDisposable>( ref FreeOld );
				value.Dispose();
			}
		}

		/// <summary>
		/// Each child clears its own buffered state before the base does; this assumes both
		/// children exist.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Position.VCL_DestroyIntStorage();
			__m_VCL_Size.VCL_DestroyIntStorage();

			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Overridden so that the hidden _VCL_InitializeDefaults of this class runs and opens this
		/// class's native name.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate != 0 )
				return;

			_VCL_InitializeDefaults( false, false );

			if( ! FromAddRange )
				VCL_DestroyIntStorage();
		}

		public LinearGaugeElement() : base(null, null, true)
		{
			_VCL_InitializeDefaults( false, false );
		}

		public LinearGaugeElement(System.ComponentModel.IComponent root) : base(null, root, false)
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}														 
		
		public LinearGaugeElement(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}															 

		public LinearGaugeElement(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}
		
		protected LinearGaugeElement(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, 
			bool from_default) : base(container, root, from_default)
		{
		}
		
		static private System.IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}
		
		/// <summary>
		/// Opened as true means a subclass already opened its own native class, so only the base
		/// chain is run.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			System.IntPtr package = _LoadVCLLibrary_();

			if( !Opened )
				OpenVcl("TILLinearGaugeElement", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );

			base._VCL_InitializeDefaults( FormInitSection, true );
			
			if( Get_VCL_Handle() != System.IntPtr.Zero )
			{
				bool fInInit = false;

				fInInit = this.fInInit;
				this.fInInit = fInInit;
			}

			// The old child is removed from the child list before the replacement is built and is
			// disposed only afterwards.
			System.IDisposable oldPosition = __m_VCL_Position;
			Remove_VCL_Child( __m_VCL_Position );
			__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position" );
			Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldPosition );
			System.IDisposable oldSize = __m_VCL_Size;
			Remove_VCL_Child( __m_VCL_Size );
			__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size" );
			Vcl.VclProperty.DisposeElement<System.IDisposable>( ref oldSize );


		}

		~LinearGaugeElement()
		{
			Dispose(false);
		}

		/// <summary>
		/// Both children are released before the base disposal runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Position );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Size );

			base.__INT_Disposed( disposing );
		}
	}
}
