/*
 * Adds a Position property, an ElementOffsets child holding X and Y offsets, to a ComponentElement
 * used as a matrix element. Unlike the property classes, its constructors go through
 * _VCL_InitializeDefaults, which first lets the base set its defaults and then creates a fresh
 * Position. The public constructors that take a root or a container raise an update counter around
 * that call. The protected constructor only forwards to the base and leaves Position unset.
 */
using System;

namespace Ixvotix.SignalLab
{
//---------------------------------------------------------------------------
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Basic class for component matrix elements.")]
public class BasicMatrixElement : ComponentElement
{
	/// <summary>
	/// The assigned ElementOffsets is copied into a new one named "Position" and then disposed. The
	/// previous Position is disposed after the swap.
	/// </summary>
	[System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description("Specifies the desired position of the matrix element.")]
	[System.ComponentModel.Browsable(true)]
	virtual public Ixvotix.SignalLab.ElementOffsets Position
	{
		get	{ return __m_VCL_Position; }
		set
		{
			Ixvotix.SignalLab.ElementOffsets VCLComplexProperty = __m_VCL_Position;
			Remove_VCL_Child(__m_VCL_Position);
			__m_VCL_Position = new ElementOffsets( this, "Position", value );
			Vcl.VclProperty.DisposeElement(ref VCLComplexProperty);
			value.Dispose();
		}
	}
private  Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
public override void VCL_DestroyIntStorge()
{
	__m_VCL_Position.VCL_DestroyIntStorge();
	base.VCL_DestroyIntStorge();
}
static BasicMatrixElement()
{
	Vcl.TGlobalMap.RegisterVclName( "TLPBasicMatrixElement", "Ixvotix.SignalLab.BasicMatrixElement" );
}
public static new void ____ForceInit____()
{
}

	/// <summary>
	/// The parameterless form passes true as the base's last argument; it is the only public
	/// constructor here to do so.
	/// </summary>
	public BasicMatrixElement() : 
		base(null, null, true)
	{
		_VCL_InitializeDefaults( false, false );
	}
	public BasicMatrixElement( System.ComponentModel.IComponent root) : 
		base(null, root, false)
	{
		// m_InUpdate stays raised only while defaults are applied. The flag passed on is true
		// whenever a root was given.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}
	public BasicMatrixElement( System.ComponentModel.IContainer container) : 
		base(container, null, false)
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}
	public BasicMatrixElement( bool FormInitSection ) :
		base( null, null, false )
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}
	public BasicMatrixElement( System.ComponentModel.IComponent root, bool FormInitSection ) :
		base( null, root, false )
	{
		// This form raises m_InLayerUpdate instead of m_InUpdate. It derives the flag from root
		// rather than from its FormInitSection argument.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults(root != null, false);
		--m_InLayerUpdate;
	}
	protected BasicMatrixElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ): base( container, root, from_default )
	{
	}
 // Ixvotix.SignalLab.BasicMatrixElement
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		// The base is always called with Opened set to true, whatever was passed in, before
		// Position is replaced.
		base._VCL_InitializeDefaults( FormInitSection, true );
		System.IDisposable VCLComplexProperty0 = __m_VCL_Position;
		Remove_VCL_Child(__m_VCL_Position);
		__m_VCL_Position = new ElementOffsets( this, "Position" );
		Vcl.VclProperty.DisposeElement(ref VCLComplexProperty0);
	} // _VCL_InitializeDefaults

	~BasicMatrixElement()
	{
	   Dispose( false );
	}

protected override void __INT_Disposed( bool disposing )
{
	Vcl.VclProperty.DisposeElement(ref __m_VCL_Position);
	base.__INT_Disposed( disposing );
}
} // Ixvotix.SignalLab.BasicMatrixElement
namespace LocalImports
{
	class BasicMatrixElement
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TLPBasicMatrixElement_o_GetProperty_o_Position", SetLastError=true )]
		public static extern IntPtr ULBasicControl_o_TLPBasicMatrixElement_o_GetProperty_o_Position( IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TLPBasicMatrixElement_o_SetProperty_o_Position", SetLastError=true )]
		public static extern void ULBasicControl_o_TLPBasicMatrixElement_o_SetProperty_o_Position( IntPtr _Instance, IntPtr _Value );
	}
}
} // Ixvotix.SignalLab
