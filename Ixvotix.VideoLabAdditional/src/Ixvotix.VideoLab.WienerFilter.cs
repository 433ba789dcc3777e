/*
 * Wraps a native Wiener filter object as a .NET component whose only state of its own is a
 * NoiseLevels child object; all other behaviour comes from the base class. _VCL_InitializeDefaults
 * opens the native object and recreates the child. The NoiseLevels setter replaces the child with
 * one built from the given value. VCL_DestroyIntStorage and disposal pass through to the child
 * before the base class.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Vcl;
using System.Runtime.InteropServices;

using OpenWire;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
	/// <summary>
	/// P/Invoke getter and setter for the native noise-levels property, keyed by instance handle.
	/// </summary>
	class WienerFilter
	{
#pragma warning disable 1591
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLWienerFilter_o_TVLWienerFilter_o_GetProperty_o_NoiseLevels( IntPtr _Instance );
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLWienerFilter_o_TVLWienerFilter_o_SetProperty_o_NoiseLevels( IntPtr _Instance, IntPtr _Value );
#pragma warning restore 1591
	}
}

[ToolboxItem(true)]
[Description( "Performs Wiener filter over the video." )]
[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLabAdditional.WienerFilter.bmp" )]
[TypeConverter(typeof(VCLCopmonentConverter))]
[Designer("Ixvotix.Design.VideoLabAdditional.LocalComponentDesigner, Ixvotix.VideoLabAdditional.Design")]
public class WienerFilter : CommonROIMatrixFilterIntermidiate
{
	static WienerFilter()
	{
		// Maps the native class name to this type's full name once, before first use.
		TGlobalMap.RegisterVclName( "TVLWienerFilter", "Ixvotix.VideoLab.WienerFilter" );
	}
	public static void ____ForceInit____()
	{
	}

	private WienerNoiseLevels __m_VCL_NoiseLevels;

	[Browsable(true)]
	[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Description("Noise levels for the Wiener filter.")]
	public virtual WienerNoiseLevels NoiseLevels
	{
		get
		{
			return __m_VCL_NoiseLevels;
		}

		// The old child is held, removed from the child list, replaced by one built from value,
		// and then disposed. The passed-in value is disposed too, so callers must not reuse it.
		set
		{
			IDisposable ToDestroy = __m_VCL_NoiseLevels;
			Remove_VCL_Child( __m_VCL_NoiseLevels );
			__m_VCL_NoiseLevels = new WienerNoiseLevels(this, "NoiseLevels", value);
			VclProperty.DisposeElement( ref ToDestroy );
			value.Dispose();
		}
	}

	/// <summary>
	/// Clears the child's buffered state first, then the base's.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__m_VCL_NoiseLevels.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Does nothing while m_InUpdate is nonzero; otherwise reopens and, unless called from an
	/// add-range path, discards buffered state.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( ! FromAddRange )
				VCL_DestroyIntStorage();
		}
	}

	public WienerFilter() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public WienerFilter( System.ComponentModel.IComponent root )
              : base( null, root, false )
	{
		// Raising m_InUpdate makes OpenVcl's third argument false unless m_FromDesignMode is set.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public WienerFilter( System.ComponentModel.IContainer container )
              : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	public WienerFilter( bool FormInitSection )
              : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public WienerFilter( System.ComponentModel.IComponent root, bool FormInitSection )
              : base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}


	protected WienerFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
              : base( container, root, from_default )
	{
	}

	static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VideoLabAdditional.Package.Get_Package();
	}

	/// <summary>
	/// Opens the native object unless Opened is true and calls the base with Opened true so it is
	/// not opened twice. NoiseLevels is recreated afterwards, once the native object exists.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();

		if( ! Opened )
			OpenVcl( "TVLWienerFilter", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

		base._VCL_InitializeDefaults( FormInitSection, true );

		IDisposable ToDestroy = __m_VCL_NoiseLevels;
		Remove_VCL_Child( __m_VCL_NoiseLevels );
		__m_VCL_NoiseLevels = new WienerNoiseLevels(this, "NoiseLevels");
		VclProperty.DisposeElement( ref ToDestroy );
	}

	~WienerFilter()
	{
		this.Dispose(false);
	}

	/// <summary>
	/// Releases the NoiseLevels child before the base tears down the component.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		VclProperty.DisposeElement( ref __m_VCL_NoiseLevels );
		base.__INT_Disposed( disposing );
	}
}
}
