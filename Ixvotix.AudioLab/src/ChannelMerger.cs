/*
 * Wraps the native TALChannelMerger, which combines mono inputs into multi-channel audio, and adds
 * an OpenWire PinList of input pins to what MultiInput provides. The list is created and
 * registered with Pin during _VCL_InitializeDefaults. It is registered and unregistered again
 * through the _VCL_RegisterPins pair, ahead of the base pins. __INT_Disposed tears it down by
 * first disposing the pins through Pin and then the list itself.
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
[Description("Merges mono channels into a single multi-channel audio.")]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.ChannelMerger.bmp")]
[Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
[TypeConverter( typeof( VCLCopmonentConverter ))]
[ToolboxItem(true)]
public class ChannelMerger : MultiInput
{
	static ChannelMerger()
	{
        TGlobalMap.RegisterVclName( "TALChannelMerger", "Ixvotix.AudioLab.ChannelMerger" );
	}
	
	public static void ____ForceInit____() {}

	/// <summary>
	/// Owned input pin list, null until initialization runs.
	/// </summary>
	PinList __m_VCL_InputPins;
	[Browsable( true )]
	[Category( "OpenWire" )]
	[Description("The Audio Input Pins of the merger.")]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	public virtual PinList InputPins
	{
		get { return __m_VCL_InputPins; }
		set 
		{ 
			// A new list built from value is registered before the previous list is disposed.
			PinList __Old = InputPins;
			VclProperty.DisposeElement<PinList>( ref __m_VCL_InputPins );
			__m_VCL_InputPins = new PinList( this, "InputPins", value );
			Pin.OWPinRegister( __m_VCL_InputPins );
			__Old.Dispose();
		}
  	}

	public override void _VCL_RegisterPins()
	{
		// Own pins are registered before the base's, and unregistering keeps the same order.
		Pin.OWPinRegister( __m_VCL_InputPins );
		base._VCL_RegisterPins();
	}
	
	public override void _VCL_UnRegisterPins()
	{
		Pin.OWPinDeleted( __m_VCL_InputPins );
		base._VCL_UnRegisterPins();
	}
	
	public override void MakeVCLInstance(  bool FromAddRange )
	{
		// Reinitializing outside an update also rebuilds InputPins, so the earlier pin list is
		// disposed.
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorage();

		}

	}

	public ChannelMerger() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	
	public ChannelMerger( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// Raising m_InUpdate makes OpenVcl's third argument depend on m_FromDesignMode alone, and
		// a non-null root sets FormInitSection.
		m_InUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate --;
	}

	public ChannelMerger( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate --;
	}

	public ChannelMerger( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	
	public ChannelMerger( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate --;
	}

	protected ChannelMerger( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}
	
	static System.IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( !Opened )
			OpenVcl( "TALChannelMerger", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
		base._VCL_InitializeDefaults( FormInitSection, true );
		// Disposing any earlier list first makes a repeat call replace the pins rather than
		// accumulate lists.
		VclProperty.DisposeElement<PinList>( ref __m_VCL_InputPins );
		__m_VCL_InputPins = new PinList( this, "InputPins" );
		Pin.OWPinRegister( __m_VCL_InputPins );
	}

    ~ChannelMerger()
	{
		this.Dispose(false);
	}	
	
	protected override void __INT_Disposed( bool disposing )
	{
		// Pin disposal runs while the list still exists, and DisposeElement then releases the list
		// itself.
		Pin.OWPinDispose( __m_VCL_InputPins );
		VclProperty.DisposeElement<PinList>( ref __m_VCL_InputPins );
		
		base.__INT_Disposed( disposing );
	}
}
}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Native entry points for the InputPins property. The wrapper above works on its managed
	/// PinList instead.
	/// </summary>
	class ChannelMerger
	{
		
		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint="ALChannelMerger_o_TALChannelMerger_o_GetProperty_o_InputPins", SetLastError = true)]
		public static extern System.IntPtr ALChannelMerger_o_TALChannelMerger_o_GetProperty_o_InputPins(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", EntryPoint="ALChannelMerger_o_TALChannelMerger_o_SetProperty_o_InputPins", SetLastError = true)]
		public static extern void ALChannelMerger_o_TALChannelMerger_o_SetProperty_o_InputPins(System.IntPtr _Instance, System.IntPtr _Value);

	}
}
