/*
 * Wraps the native TALChannelSplitter, which splits multi-channel audio into mono channels, with
 * all pins and settings inherited from CommonSplitter. The static constructor maps the native name
 * to this type. The constructors and MakeVCLInstance open the native instance through
 * _VCL_InitializeDefaults before the base setup runs.
 */
using OpenWire;
using OpenWire.Proxy;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.AudioLab
{
[Description("Splits the multi-channel audio into mono channels.")]
[Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
[TypeConverter( typeof( VCLCopmonentConverter ))]
[ToolboxItem(true)]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.ChannelSplitter.bmp")]
public class ChannelSplitter : CommonSplitter
{
	static ChannelSplitter()
	{
        TGlobalMap.RegisterVclName( "TALChannelSplitter", "Ixvotix.AudioLab.ChannelSplitter" );
	}
	
	public static void ____ForceInit____() {}

	/// <summary>
	/// Adds no pins of its own, so both overrides only forward to CommonSplitter.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		base._VCL_RegisterPins();
	}
	
	public override void _VCL_UnRegisterPins()
	{
		base._VCL_UnRegisterPins();
	}
	
	public override void MakeVCLInstance(  bool FromAddRange )
	{
		// Outside an update, this reopens the native side and, unless called from AddRange, drops
		// temporary storage.
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorage();

		}

	}

	/// <summary>
	/// This is the only public overload that passes true for from_default. With m_InUpdate at zero,
	/// the OpenVcl flag is true.
	/// </summary>
	public ChannelSplitter() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	
	public ChannelSplitter( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// With m_InUpdate at 1, the OpenVcl flag depends on m_FromDesignMode, and FormInitSection
		// comes from root != null.
		m_InUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate --;
	}

	public ChannelSplitter( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate --;
	}

	public ChannelSplitter( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	
	public ChannelSplitter( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// This overload raises m_InLayerUpdate, so OpenVcl's third argument uses m_InUpdate as it
		// already stands. FormInitSection is taken from root != null.
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate --;
	}

	protected ChannelSplitter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}
	
	static System.IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		// The returned package pointer is not kept. The call only precedes OpenVcl.
		_LoadVCLLibrary_();
		if( !Opened )
			OpenVcl( "TALChannelSplitter", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
		base._VCL_InitializeDefaults( FormInitSection, true );
	}
}
}
