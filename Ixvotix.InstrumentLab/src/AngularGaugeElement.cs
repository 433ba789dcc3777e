/*
 * Wraps a natively implemented angular gauge element as a .NET component. The static constructor
 * pairs the native class name with this type's name, and _VCL_InitializeDefaults opens the native
 * object under that name and then builds fresh Position and Size wrappers bound to this element.
 * Every public constructor runs _VCL_InitializeDefaults, and MakeVCLInstance runs it again when
 * the native object is reopened. The Position and Size setters, initialization and disposal all
 * detach the old wrapper, create the new one and dispose the old one, in that order. The
 * LocalImports class declares the native getter and setter entry points for these two properties.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.AngularGaugeElement.bmp")]
	[System.ComponentModel.ToolboxItem(false)]
	[Description("Component element drawing internal data angular gauge.")]
    [System.ComponentModel.TypeConverterAttribute( typeof( Vcl.VCLCopmonentConverter ) )]
	public class AngularGaugeElement : BasicAngularGaugeElement
	{
		/// <summary>
		/// Wrapper for the Position property, owned by this element under the name "Position". It
		/// is replaced on every initialization and every assignment.
		/// </summary>
		Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
		Ixvotix.BasicLab.Element2DSize __m_VCL_Size;

		static AngularGaugeElement()
		{
			// Runs once for the type, before first use, and records the native class name against
			// this type's full name in a global map.
			TGlobalMap.RegisterVclName( "TILAngularGaugeElement", "Ixvotix.InstrumentLab.AngularGaugeElement" );
		}

		/// <summary>
		/// Returns a fixed color-type code of 2. The two derived classes in this document return
		/// the same value.
		/// </summary>
		protected override int GetIntColorType()
		{
			return 2;
		}

		/// <summary>
		/// Has no body. Calling it only forces the static constructor to run, so the name
		/// registration is done.
		/// </summary>
		public static new void ____ForceInit____()
		{

		}

		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable(true)]
		[Description("Specifies the X,Y position of the element.")]
		public virtual Ixvotix.SignalLab.ElementOffsets Position
		{
			get
			{
				return (Ixvotix.SignalLab.ElementOffsets)__m_VCL_Position;
			}

			set
			{
				// Builds a new wrapper from the assigned value instead of keeping that value. The
				// old wrapper is removed as a child and is disposed only after its replacement
				// exists. The passed-in object is then disposed too, so a caller must not use it
				// after assigning it.
				IDisposable FOld = __m_VCL_Position;
				Remove_VCL_Child( __m_VCL_Position );
				__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", value );
				VclProperty.DisposeElement<IDisposable>( ref FOld );
				((VclProperty)value).Dispose();
			}
		}

		[Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable(true)]
		[Description("Specifies the size of the element.")]
		public virtual Ixvotix.BasicLab.Element2DSize Size
		{
			get
			{
				return (Ixvotix.BasicLab.Element2DSize)__m_VCL_Size;
			}

			set
			{
				// Uses the same replace-then-dispose sequence as Position. The assigned object is
				// disposed here as well.
				IDisposable FOld = __m_VCL_Size;
				Remove_VCL_Child( __m_VCL_Size );
				__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size", value );
				VclProperty.DisposeElement<IDisposable>( ref FOld );
				((VclProperty)value).Dispose();
			}
		}

		/// <summary>
		/// Clears the stored state of both property wrappers before the base class clears its own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Position.VCL_DestroyIntStorage();
			__m_VCL_Size.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Does nothing while m_InUpdate is nonzero, as it is during the root-taking constructor.
		/// Otherwise it reopens the native object, and it also discards stored state unless the
		/// call comes from an add-range operation.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					this.VCL_DestroyIntStorage();
			}
		}


		/// <summary>
		/// Passes from_default true to the base, then opens the native object with FormInitSection
		/// false.
		/// </summary>
		public AngularGaugeElement() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}


		public AngularGaugeElement(System.ComponentModel.IComponent root) : base( null, root, false )
		{
			// Raising m_InUpdate makes the OpenVcl argument "m_FromDesignMode || m_InUpdate == 0"
			// false outside design mode. It also makes MakeVCLInstance ignore any call made
			// meanwhile.
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}


		public AngularGaugeElement(bool FormInitSection) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}


		public AngularGaugeElement(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
		{
			// Raises m_InLayerUpdate rather than m_InUpdate during initialization, and passes root
			// != null as the FormInitSection argument.
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}


		/// <summary>
		/// Does no initialization of its own. Derived classes chain through it so that only their
		/// own initializer opens the native object.
		/// </summary>
		protected AngularGaugeElement(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
		{
		}

		


		/// <summary>
		/// The caller discards the returned package handle, so it is called only for what
		/// Package.Get_Package does.
		/// </summary>
		private static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

		/// <summary>
		/// Opened tells whether a derived class has already opened the native object. Derived
		/// initializers pass true, so this level skips OpenVcl and only rebuilds its wrappers.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();

			if( ! Opened )
				OpenVcl( "TILAngularGaugeElement", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );

			// Lets the base class set up its members on the opened native object before this
			// level's wrappers are created.
			base._VCL_InitializeDefaults( FormInitSection, true );

			if( Get_VCL_Handle() != IntPtr.Zero ) {
bool t__fInInit = fInInit;
fInInit = t__fInInit;
			}

			// Removes the old wrapper as a child before creating the new one and disposes it last.
			// A repeated call, such as from MakeVCLInstance, therefore leaves only the new wrapper
			// attached.
			IDisposable Old_Position = __m_VCL_Position;
			Remove_VCL_Child( __m_VCL_Position );
			__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position" );
			VclProperty.DisposeElement<IDisposable>( ref Old_Position );

			IDisposable Old_Size = __m_VCL_Size;
			Remove_VCL_Child( __m_VCL_Size );
			__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size" );
			VclProperty.DisposeElement<IDisposable>( ref Old_Size );
		}

		/// <summary>
		/// The finalizer runs disposal with disposing set to false.
		/// </summary>
		~AngularGaugeElement()
		{
			Dispose(false);
		}

		/// <summary>
		/// Disposes both wrappers, which DisposeElement takes by reference, before the base class
		/// tears itself down.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			VclProperty.DisposeElement<Ixvotix.SignalLab.ElementOffsets>( ref __m_VCL_Position );
			VclProperty.DisposeElement<Ixvotix.BasicLab.Element2DSize>( ref __m_VCL_Size );
			base.__INT_Disposed( disposing );
		}
	}
}

namespace Ixvotix.InstrumentLab.LocalImports
{
	class AngularGaugeElement
	{
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public static extern IntPtr ILAngularGauge_o_TILAngularGaugeElement_o_GetProperty_o_Position (IntPtr _Instance);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public static extern void ILAngularGauge_o_TILAngularGaugeElement_o_SetProperty_o_Position (IntPtr _Instance, IntPtr _Value);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public static extern IntPtr ILAngularGauge_o_TILAngularGaugeElement_o_GetProperty_o_Size (IntPtr _Instance);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
		public static extern void ILAngularGauge_o_TILAngularGaugeElement_o_SetProperty_o_Size (IntPtr _Instance, IntPtr _Value);
	}
}
