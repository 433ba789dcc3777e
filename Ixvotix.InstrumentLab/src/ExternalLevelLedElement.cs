/*
 * Wraps the native TILExternalLevelLedElement class as a .NET designer component and adds Position
 * and Size sub-property wrappers to what ExternalLevelLed already offers. Each public constructor
 * ends in _VCL_InitializeDefaults. That method loads the native package, opens the native object
 * under this class's registered name, and then rebuilds both wrappers. The element owns these
 * wrappers: setters replace them, VCL_DestroyIntStorage releases their storage before the base
 * class does, and __INT_Disposed disposes them before the base.
 */
namespace Ixvotix.InstrumentLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.InstrumentLab.ExternalLevelLedElement.bmp")]
	[System.ComponentModel.Description("Component element drawing external data LED control with gradually changing intensity and/or color based on the input value.")]
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class ExternalLevelLedElement : Ixvotix.InstrumentLab.ExternalLevelLed
	{
		/// <summary>
		/// Registers the native class name against this .NET type name in the global map, once,
		/// before the type is first used.
		/// </summary>
		static ExternalLevelLedElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILExternalLevelLedElement", "Ixvotix.InstrumentLab.ExternalLevelLedElement" );
		}

		/// <summary>
		/// Has no body, but calling it still runs the static constructor first, so it forces the
		/// name registration without creating an instance.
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
				// The old wrapper is detached from the child list and kept in a local, so the
				// field already holds its replacement by the time the old one is disposed.
				System.IDisposable oldPosition = __m_VCL_Position;
				Remove_VCL_Child( __m_VCL_Position );
				// The new wrapper copies from value, and the caller's object is disposed right
				// after, so that object must not be used once assigned.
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
				// Same replace-then-dispose order as the Position setter, and the passed object is
				// disposed here too.
				System.IDisposable oldSize = __m_VCL_Size;
				Remove_VCL_Child( __m_VCL_Size );
				__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size", value );
				Vcl.VclProperty.DisposeElement(ref oldSize);
				((Vcl.VclProperty)value).Dispose();
		
			}
		}
		/// <summary>
		/// The child wrappers drop their storage before the base class releases its own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			((Vcl.VclProperty)__m_VCL_Position).VCL_DestroyIntStorage();
			((Vcl.VclProperty)__m_VCL_Size).VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Does nothing while m_InUpdate is nonzero, for example inside the root constructor.
			// When FromAddRange is true the internal storage is kept; when it is false the storage
			// is dropped after the native object is reopened.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}


		public ExternalLevelLedElement() : 
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// Raising m_InUpdate around the call makes OpenVcl's third argument false unless
		/// m_FromDesignMode is set; a non-null root is passed as the init-section flag.
		/// </summary>
		public ExternalLevelLedElement(System.ComponentModel.IComponent root) : 
			base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InUpdate--;
		}

		public ExternalLevelLedElement(bool FormInitSection) : 
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		/// <summary>
		/// Brackets the call with m_InLayerUpdate rather than m_InUpdate, leaving OpenVcl's third
		/// argument as m_InUpdate stands, and passes root != null as the flag.
		/// </summary>
		public ExternalLevelLedElement(System.ComponentModel.IComponent root, bool FormInitSection) : 
			base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( ( root != null ), false );
			m_InLayerUpdate--;
		}
 

		/// <summary>
		/// Performs no initialization; derived classes chain here so that only their own
		/// _VCL_InitializeDefaults opens a native object.
		/// </summary>
		protected ExternalLevelLedElement(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : 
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
			// Opened true means a derived class has already opened the native object under its own
			// name, so this level only sets up its sub-properties.
			if( !Opened )
				OpenVcl( "TILExternalLevelLedElement", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );

			// The base is told the object is already open, so it does not open its own native
			// class over this one.
			base._VCL_InitializeDefaults(FormInitSection, true);
			if( Get_VCL_Handle() != System.IntPtr.Zero )
			{
				bool _Value = fInInit;
				fInInit = _Value;
			}
			
			// Both wrappers are rebuilt with defaults on every call, replacing whatever a setter
			// or an earlier call left.
			System.IDisposable oldPosition = __m_VCL_Position;
			Remove_VCL_Child( __m_VCL_Position );
			__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position");
			Vcl.VclProperty.DisposeElement(ref oldPosition);

			System.IDisposable oldSize = __m_VCL_Size;
			Remove_VCL_Child( __m_VCL_Size );
			__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size");
			Vcl.VclProperty.DisposeElement(ref oldSize);

		}

		~ExternalLevelLedElement()
		{
			Dispose( false );
		}

		/// <summary>
		/// The sub-property wrappers are disposed before the base class tears down the element they
		/// belong to.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			Vcl.VclProperty.DisposeElement(ref __m_VCL_Position);
			Vcl.VclProperty.DisposeElement(ref __m_VCL_Size);
			base.__INT_Disposed( disposing );
		}
	}
}
