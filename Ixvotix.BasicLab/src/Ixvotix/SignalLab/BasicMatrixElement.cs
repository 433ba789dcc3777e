/*
 * Adds a Position sub-property, an ElementOffsets object, to a matrix element built on
 * ComponentElement. The public constructors pass through to the base and then call
 * _VCL_InitializeDefaults, which runs the base defaults first and then installs a fresh Position
 * wrapper. The designer-facing constructors raise an update counter around that call. The Position
 * setter copies the assigned offsets into a new wrapper and disposes both the previous wrapper and
 * the assigned object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

using Vcl;

#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
[System.ComponentModel.Description( "Basic class for component matrix elements." )]
[System.ComponentModel.ToolboxItem( false )]
public class BasicMatrixElement : Ixvotix.SignalLab.ComponentElement
{
	/// <summary>
	/// This field is null until _VCL_InitializeDefaults runs. VCL_DestroyIntStorge dereferences it,
	/// so every construction path must reach that method first.
	/// </summary>
	ElementOffsets __m_VCL_Position;

	static BasicMatrixElement()
	{
		TGlobalMap.RegisterVclName( "TLPBasicMatrixElement", "Ixvotix.SignalLab.BasicMatrixElement" );
	}

	public static new void ____ForceInit____()
	{
	}

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description("Specifies the desired position of the matrix element." )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual ElementOffsets Position
	{
		get
		{
			return __m_VCL_Position;
		}

		set
		{
			IDisposable LOldValue = __m_VCL_Position;
			Remove_VCL_Child( __m_VCL_Position );
			__m_VCL_Position = new ElementOffsets( this, "Position", value );
			VclProperty.DisposeElement( ref LOldValue );
			value.Dispose();
		}
	}

	public override void VCL_DestroyIntStorge()
	{
		__m_VCL_Position.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}
	/// <summary>
	/// This is the only constructor that passes true as from_default to the base.
	/// </summary>
	public BasicMatrixElement() : base( null, null, true )
	{
			_VCL_InitializeDefaults( false, false );
	}

	public BasicMatrixElement( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
			// The counter is raised only for the duration of the defaults call and restored
			// immediately afterward. The container overload does the same with m_InUpdate, and the
			// root-and-flag overload with m_InLayerUpdate.
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
	}

	public BasicMatrixElement( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
	}

	public BasicMatrixElement( bool FormInitSection ) : base( null, null, false )
	{
			_VCL_InitializeDefaults( FormInitSection, false );
	}

	public BasicMatrixElement( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
	}

	/// <summary>
	/// This constructor never calls _VCL_InitializeDefaults, so a derived class that uses it must
	/// call that method itself before touching Position or VCL_DestroyIntStorge.
	/// </summary>
	protected BasicMatrixElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		// The base defaults run first, always with Opened set to true whatever was passed in.
		// Position is then replaced using the same detach, build, dispose order as the setter.
		base._VCL_InitializeDefaults( FormInitSection, true );
		IDisposable LOldValue;
		LOldValue = __m_VCL_Position;
		Remove_VCL_Child( __m_VCL_Position );
		__m_VCL_Position = new ElementOffsets( this, "Position" );
		VclProperty.DisposeElement( ref LOldValue );
	}

	~BasicMatrixElement()
	{
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		VclProperty.DisposeElement( ref __m_VCL_Position );

		base.__INT_Disposed( disposing );
	}
} // BasicMatrixElement

namespace LocalImports
{
  internal class BasicMatrixElement
  {
    [DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TLPBasicMatrixElement_o_GetProperty_o_Position", SetLastError = true )]
	[ResourceExposure( ResourceScope.Process )]
    public static extern IntPtr ULBasicControl_o_TLPBasicMatrixElement_o_GetProperty_o_Position( IntPtr _Instance );

		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TLPBasicMatrixElement_o_SetProperty_o_Position", SetLastError = true )]
		[ResourceExposure( ResourceScope.Process )]
        public static extern void ULBasicControl_o_TLPBasicMatrixElement_o_SetProperty_o_Position( IntPtr _Instance, IntPtr _Value );
  }
}

} // namespace Ixvotix.SignalLab
