/*
 * Adds Position and Size sub-objects to the external LED and opens its own native object under the
 * TILExternalLedElement name. The constructors chain to ExternalLed's protected constructor, which
 * does no setup. This class's _VCL_InitializeDefaults then opens the native object, runs
 * ExternalLed's setup with Opened set to true, and replaces Position and Size. MakeVCLInstance
 * repeats that setup when no update is in progress and, unless it is called from an add-range,
 * clears buffered storage through the virtual chain. Disposal releases Position and Size before
 * passing control to ExternalLed.
 */
namespace Ixvotix
{
namespace InstrumentLab
{
/* TILExternalLedElement - Component for drawing an External LED. */
/// <summary>
/// Component element drawing external LED control with On/Off states.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter)), System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLabDigital.ExternalLedElement.bmp")]
[System.ComponentModel.Description( "Component element drawing external LED control with On/Off states." )]
public class ExternalLedElement : Ixvotix.InstrumentLab.ExternalLed
{
	/* TILExternalLedElement.Position - Specifies the X,Y position of the element. */
	/// <summary>
	/// Specifies the X,Y position of the element.
	/// </summary>
	Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;

	/* TILExternalLedElement.Size - Specifies the size of the element. */
	/// <summary>
	/// Specifies the size of the element.
	/// </summary>
	Ixvotix.BasicLab.Element2DSize __m_VCL_Size;

	/* TILExternalLedElement - Component for drawing an External LED. */
	static ExternalLedElement()
	{
		// Registers the native-to-managed name mapping for this type.
		Vcl.TGlobalMap.RegisterVclName( "TILExternalLedElement", "Ixvotix.InstrumentLab.ExternalLedElement" );
	}
	/// <summary>
	/// Calling this forces the static constructor, and so the name registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	/// <summary>
	/// Returns the same fixed value 2 as ExternalLed.
	/// </summary>
	protected override int GetIntColorType()
	{
		return 2;
	}

	/* TILExternalLedElement.Position - Specifies the X,Y position of the element. */
	/// <summary>
	/// Specifies the X,Y position of the element.
	/// </summary>
	[System.ComponentModel.Description( "Specifies the X,Y position of the element." )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	public virtual Ixvotix.SignalLab.ElementOffsets Position
	{
		get
		{
			return __m_VCL_Position;
		}
		// Detaches the current offsets, builds new ones from the assigned value, then disposes the
		// previous ones.
		set
		{
			System.IDisposable LocalOldValue = __m_VCL_Position;
			Remove_VCL_Child( __m_VCL_Position );
			__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", value );
			Vcl.VclProperty.DisposeElement( ref LocalOldValue );
			((Vcl.VclProperty)value).Dispose();
		}
	}

	/* TILExternalLedElement.Size - Specifies the size of the element. */
	/// <summary>
	/// Specifies the size of the element.
	/// </summary>
	[System.ComponentModel.Description( "Specifies the size of the element." )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLabDigital.LocalPropertyEditor, Ixvotix.InstrumentLabDigital.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	public virtual Ixvotix.BasicLab.Element2DSize Size
	{
		get
		{
			return __m_VCL_Size;
		}
		// Follows the same detach, build, dispose order as Position.
		set
		{
			System.IDisposable LocalOldValue = __m_VCL_Size;
			Remove_VCL_Child( __m_VCL_Size );
			__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size", value );
			Vcl.VclProperty.DisposeElement( ref LocalOldValue );
			((Vcl.VclProperty)value).Dispose();
		}
	}

	public override void VCL_DestroyIntStorage()
	{
		// Clears the storage of Position and Size before ExternalLed drops its Value buffer.
		__m_VCL_Position.VCL_DestroyIntStorage();
		__m_VCL_Size.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	public override void MakeVCLInstance( bool FromAddRange )
	{
		// Skipped while m_InUpdate is raised, as it is inside the root constructor.
		if( m_InUpdate == 0 )
		{
			this._VCL_InitializeDefaults( false, false );
			// The cast does not bypass overriding: the call still reaches this class's
			// VCL_DestroyIntStorage and the chain above it.
			if( ! FromAddRange )
			{
				((Vcl.VclControl)this).VCL_DestroyIntStorage();
			}
		}
	}

	/* TILExternalLedElement.__INT_Constructors. */
	public ExternalLedElement() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	public ExternalLedElement( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// OpenVcl receives m_FromDesignMode || m_InUpdate == 0; with the counter at 1 here, that
		// flag equals m_FromDesignMode.
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InUpdate --;
	}
	public ExternalLedElement( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	public ExternalLedElement( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// Raises m_InLayerUpdate, so m_InUpdate stays 0 and OpenVcl's flag comes out true.
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InLayerUpdate --;
	}
	protected ExternalLedElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}
	#pragma warning restore 219, 162

	/// <summary>
	/// Returns the package handle from the shared package class.
	/// </summary>
	static System.IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.InstrumentLabDigital.Package.Get_Package();
	}
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		#pragma warning disable 219, 162
		// The result is not used here; the call happens before the native object is opened.
		_LoadVCLLibrary_();
		if( ! Opened )
		{
			// Skipped when the caller has already opened the object; the last argument is true
			// here, while Led passes false.
			base.OpenVcl( "TILExternalLedElement", FormInitSection, m_FromDesignMode ||  m_InUpdate == 0, true );
		}
		// ExternalLed's setup runs after the native object is opened and creates the dispatcher,
		// Elements and InputPin.
		base._VCL_InitializeDefaults( FormInitSection, true );
		{
			if(	Get_VCL_Handle() != System.IntPtr.Zero )
			{
				var LocalCB = fInInit;
				fInInit = LocalCB;
			}
		}
		System.IDisposable LocalOld;
		// Each sub-object is detached and replaced by a new one, and the previous one is disposed
		// only after the replacement exists.
		LocalOld = __m_VCL_Position;
		Remove_VCL_Child( __m_VCL_Position );
		__m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position" );
		Vcl.VclProperty.DisposeElement( ref LocalOld );
		LocalOld = __m_VCL_Size;
		Remove_VCL_Child( __m_VCL_Size );
		__m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size" );
		Vcl.VclProperty.DisposeElement( ref LocalOld );
	}

	~ExternalLedElement()
	{
		Dispose( false );
	} // TILExternalLedElement.Destroy

	protected override void __INT_Disposed( bool disposing )
	{

		// Releases Position and Size first, then ExternalLed releases its pin, elements and
		// delegates.
		Vcl.VclProperty.DisposeElement( ref __m_VCL_Position );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_Size );

		base.__INT_Disposed( disposing );
	}
}
}
}
