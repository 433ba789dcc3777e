/*
 * Wraps the toolbar-buttons settings of a basic display as a Vcl.VclProperty whose one child is a
 * ToolBarButtonSize stored under the name "Size". Every constructor goes through _VCL_InitMembers,
 * which either copies the size from another instance or builds a default one. The Size setter,
 * internal-storage teardown and disposal each handle that child first and then the base class.
 */
namespace Ixvotix.PlotLab
{
[System.ComponentModel.ToolboxItem(false), System.ComponentModel.Description( "Custom toolbar buttons properties class.")]
public class BasicDisplayToolBarButtons : Vcl.VclProperty
{
	/// <summary>
	/// Runs once before the first use of the class and registers this class's full .NET name under
	/// TSLBasicDisplayToolBarButtons in Vcl.TGlobalMap.
	/// </summary>
	static BasicDisplayToolBarButtons()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLBasicDisplayToolBarButtons", "Ixvotix.PlotLab.BasicDisplayToolBarButtons" );

	}

	/// <summary>
	/// The body is empty. Calling any static member runs the static constructor first, so calling
	/// this makes sure the name mapping above is registered.
	/// </summary>
	public static new void ____ForceInit____() {}

	#region Properties
	ToolBarButtonSize __m_VCL_Size;
	[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof (System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.Description( "Specifies the size of the toolbar buttons.")]
	[System.ComponentModel.Browsable( true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual ToolBarButtonSize Size
	{
		get { return __m_VCL_Size; }
		set 
		{
			// The old child is held aside, detached and replaced before it is disposed, so the
			// field never points to a disposed object. The assigned value is copied into a new
			// child owned by this instance and is then disposed, so a caller must not reuse it
			// after the assignment.
			System.IDisposable ____tempVar = (System.IDisposable)(this.__m_VCL_Size);
			Remove_VCL_Child ( this.__m_VCL_Size );
			__m_VCL_Size = new ToolBarButtonSize ( this, "Size", value );
			Vcl.VclProperty.DisposeElement(ref ____tempVar);
			value.Dispose();
		}
    }

	/// <summary>
	/// Tears down the Size child's internal storage before the base class's own.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		this.__m_VCL_Size.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}
	#endregion Properties
	
	#region Constructor, Destructor, Initialization
	/// <summary>
	/// When other is given, Size is built as a copy of other.Size; otherwise a default
	/// ToolBarButtonSize is created. The container argument is not read here.
	/// </summary>
	void _VCL_InitMembers ( Vcl.IVclContainer container, BasicDisplayToolBarButtons other )
	{
		if ( !object.ReferenceEquals( other, null ) )
			this.__m_VCL_Size = new ToolBarButtonSize ( this, "Size", other.Size );
		else
			this.__m_VCL_Size = new ToolBarButtonSize ( this, "Size" );
	}

	public BasicDisplayToolBarButtons()
	{
		
		_VCL_InitMembers( default(Vcl.IVclContainer), default(BasicDisplayToolBarButtons));
	}

	public BasicDisplayToolBarButtons( Vcl.IVclContainer container ) : base( container )
	{
		
		_VCL_InitMembers( container, default(BasicDisplayToolBarButtons));
	}

	public BasicDisplayToolBarButtons( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		
		_VCL_InitMembers( container, default(BasicDisplayToolBarButtons));
	}

	public BasicDisplayToolBarButtons( Vcl.IVclContainer container, string property_name, BasicDisplayToolBarButtons other ) : base( container, property_name, other)
	{
		
		_VCL_InitMembers( container, other);
	}

	public BasicDisplayToolBarButtons( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
		
		_VCL_InitMembers( container, default(BasicDisplayToolBarButtons));
	}

	public BasicDisplayToolBarButtons( Vcl.IVclContainer container, System.IntPtr handle, BasicDisplayToolBarButtons other ) : base( container, handle, other )
	{
		
		_VCL_InitMembers( container, other);
	}

	public BasicDisplayToolBarButtons( System.IntPtr handle ) : base( handle )
	{
		
		_VCL_InitMembers( default(Vcl.IVclContainer), default(BasicDisplayToolBarButtons));
	}

	~BasicDisplayToolBarButtons()
	{
		this.Dispose(false);
	}

	/// <summary>
	/// Disposes the Size child before handing disposal on to the base class.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		Vcl.VclProperty.DisposeElement(ref this.__m_VCL_Size);
		base.__INT_Disposed(disposing);
	}
	#endregion Constructor, Destructor, Initialization
}
}
