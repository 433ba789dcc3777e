/*
 * Wraps the native TILLevelLedElement class, the internal-data LED element, on top of
 * BasicLevelLedElement and adds owned Position and Size sub-property wrappers. Every public
 * constructor calls _VCL_InitializeDefaults, which loads the package, opens the native object,
 * lets the base finish with Opened set, and recreates both wrappers. Storage release and disposal
 * handle the wrappers first and then defer to the base.
 */
namespace Ixvotix.InstrumentLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.InstrumentLab.LevelLedElement.bmp")]
	[System.ComponentModel.Description("Component element drawing internal data LED control with gradually changing intensity and/or color based on the input value.")]
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class LevelLedElement : Ixvotix.InstrumentLab.BasicLevelLedElement
	{
		/// <summary>
		/// Maps the native class name to this type once, before the type is first used.
		/// </summary>
		static LevelLedElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILLevelLedElement", "Ixvotix.InstrumentLab.LevelLedElement" );
		}

		/// <summary>
		/// Empty body; any call first triggers the static constructor and so the registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

        private Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the X,Y position of the element.")]
		public virtual Ixvotix.SignalLab.ElementOffsets Position
		{
			get
			{
				return __m_VCL_Position;
			}

			set
			{
				// Detach and keep the old wrapper, install the new one, then dispose the old, so
				// the field never points at a disposed object.
				System.IDisposable oldPosition = __m_VCL_Position;
				Remove_VCL_Child( __m_VCL_Position );
				// value is copied into a wrapper owned by this element and then disposed, so the
				// caller loses use of it.
				__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", value );
				Vcl.VclProperty.DisposeElement(ref oldPosition);
				((Vcl.VclProperty)value).Dispose();
		
			}
		}

        private Ixvotix.BasicLab.Element2DSize __m_VCL_Size;
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the size of the element.")]
		public virtual Ixvotix.BasicLab.Element2DSize Size
		{
			get
			{
				return __m_VCL_Size;
			}

			set
			{
				// Follows the Position setter step for step, including disposing value.
				System.IDisposable oldSize = __m_VCL_Size;
				Remove_VCL_Child( __m_VCL_Size );
				__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size", value );
				Vcl.VclProperty.DisposeElement(ref oldSize);
				((Vcl.VclProperty)value).Dispose();
		
			}
		}
		/// <summary>
		/// Child wrappers first, then the base class's own storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			((Vcl.VclProperty)__m_VCL_Position).VCL_DestroyIntStorage();
			((Vcl.VclProperty)__m_VCL_Size).VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Only acts outside an update; FromAddRange decides whether internal storage survives
			// the reopen.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}


		public LevelLedElement() : 
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// With m_InUpdate raised, OpenVcl gets false as its third argument unless m_FromDesignMode
		/// is set.
		/// </summary>
		public LevelLedElement(System.ComponentModel.IComponent root) : 
			base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InUpdate--;
		}

		public LevelLedElement(bool FormInitSection) : 
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		/// <summary>
		/// Uses m_InLayerUpdate instead of m_InUpdate and passes root != null as the flag, as the
		/// single-root constructor does.
		/// </summary>
		public LevelLedElement(System.ComponentModel.IComponent root, bool FormInitSection) : 
			base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InLayerUpdate--;
		}
 

		/// <summary>
		/// Does no setup, so a derived class can run a single _VCL_InitializeDefaults under its own
		/// native name.
		/// </summary>
		protected LevelLedElement(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : 
			base( container, root, from_default )
		{
		}

		private static System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.InstrumentLab.Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();
			// Skipped when a derived class has already opened its own native object.
			if( !Opened )
				OpenVcl( "TILLevelLedElement", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );

			// Opened true keeps BasicLevelLedElement from opening a second native object.
			base._VCL_InitializeDefaults(FormInitSection, true);
			if( Get_VCL_Handle() != System.IntPtr.Zero )
			{
				bool _Value = fInInit;
				fInInit = _Value;
			}
			
			// Fresh default wrappers replace any earlier ones each time this runs, for example on
			// each MakeVCLInstance.
			System.IDisposable oldPosition = __m_VCL_Position;
			Remove_VCL_Child( __m_VCL_Position );
			__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position");
			Vcl.VclProperty.DisposeElement(ref oldPosition);

			System.IDisposable oldSize = __m_VCL_Size;
			Remove_VCL_Child( __m_VCL_Size );
			__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size");
			Vcl.VclProperty.DisposeElement(ref oldSize);

		}

		~LevelLedElement()
		{
			Dispose( false );
		}

		/// <summary>
		/// Wrappers are released before the base disposes the element that holds them.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement(ref __m_VCL_Position);
			Vcl.VclProperty.DisposeElement(ref __m_VCL_Size);
			base.__INT_Disposed( disposing );
		}
	}
}
