/*
 * Wraps the native TALBandStop filter with the same construction pattern as BandPass and adds no
 * members of its own. The static constructor maps the native name to this type. Each public
 * constructor calls _VCL_InitializeDefaults to open the native object, and BandFilter receives the
 * rest of the setup.
 */
using OpenWire;
using OpenWire.Proxy;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Ixvotix.BasicLab;
using Vcl;

namespace Ixvotix.AudioLab
{
[Description("Performs a BandStop filter over the input signal.")]
[Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
[TypeConverter( typeof( VCLCopmonentConverter ))]
[ToolboxItem(true)]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.BandStop.bmp")]
public class BandStop : BandFilter
{
	static BandStop()
	{
        TGlobalMap.RegisterVclName( "TALBandStop", "Ixvotix.AudioLab.BandStop" );
	}
	
	public static void ____ForceInit____() {}

	public override void MakeVCLInstance(  bool FromAddRange )
	{
		// Outside an update, this rebuilds the native instance and clears pending storage, unless
		// FromAddRange is true.
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorage();

		}

	}

	/// <summary>
	/// This is the only overload that passes true for from_default. With m_InUpdate at zero,
	/// OpenVcl's third argument is true here.
	/// </summary>
	public BandStop() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	
	public BandStop( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// With m_InUpdate at 1, OpenVcl's third argument is true only in design mode. A non-null
		// root also sets FormInitSection.
		m_InUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate --;
	}

	public BandStop( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate --;
	}

	public BandStop( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	
	public BandStop( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate --;
	}

	protected BandStop( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}
	
	static System.IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		// The native object is opened only when Opened is false. The base call always passes true,
		// so base setup follows the open done at this level.
		if( !Opened )
			OpenVcl( "TALBandStop", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
		base._VCL_InitializeDefaults( FormInitSection, true );
	}
}
}
