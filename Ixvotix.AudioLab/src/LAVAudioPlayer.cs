/*
 * Wraps a native LAVAudioPlayer object as a designer-visible .NET component whose own addition is
 * the Audio stream settings property. Initialisation opens the native object, runs the base setup
 * as already opened, and then creates the Audio wrapper. Unlike the decompressor and logger, it
 * declares no event and no dispatcher of its own. Storage teardown and disposal handle the Audio
 * wrapper first, then defer to the base class.
 */
namespace Ixvotix.AudioLab
{
using System;
using System.ComponentModel;
using System.Drawing.Design;

[System.ComponentModel.ToolboxItem(true)]
[System.ComponentModel.Description("Plays audio from Audio file using FFMPeg/LibAV.")]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.LAVAudioPlayer.bmp")]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
public class LAVAudioPlayer : BasicCommonPlayer
{
	/// <summary>
	/// Registers the native class name for this type before any instance or static member is used.
	/// </summary>
	static LAVAudioPlayer()
	{
		Vcl.TGlobalMap.RegisterVclName( "TALLAVAudioPlayer", "Ixvotix.AudioLab.LAVAudioPlayer" );
	}

#region Global Dummy Static method to proper library linkage
/// <summary>
/// An empty static member whose call triggers the static constructor; it hides the base's member.
/// </summary>
new public static void ____ForceInit____() { }
#endregion

#region Properties
/// <summary>Specifies the audio stream settings.</summary>
	[System.ComponentModel.Description("Specifies the audio stream settings.")]
    [System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    public virtual Ixvotix.AudioLab.LAVMediaPlayerAudio Audio { get { return __m_VCL_Audio; } set { var VCL_Temp = __m_VCL_Audio; Remove_VCL_Child( __m_VCL_Audio ); __m_VCL_Audio = new Ixvotix.AudioLab.LAVMediaPlayerAudio( this, "Audio", value ); Vcl.VclProperty.DisposeElement( ref VCL_Temp ); value.Dispose(); } }
	/// <summary>
	/// Replaced by the Audio setter, which disposes the old wrapper and the assigned value and
	/// keeps a fresh wrapper built from the value.
	/// </summary>
	private Ixvotix.AudioLab.LAVMediaPlayerAudio	__m_VCL_Audio;

#endregion Properties
#region Methods

	/// <summary>
	/// Audio storage goes first, then the base's.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
        __m_VCL_Audio.VCL_DestroyIntStorage();
    	base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Ignored while m_InUpdate is above zero; otherwise reopens and rebuilds the Audio wrapper.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate != 0 )
			return;
        _VCL_InitializeDefaults( false, false );
        // Internal storage is destroyed only when the call did not come from an AddRange.
        if( FromAddRange == false )
	        VCL_DestroyIntStorage();
	}

#endregion Methods
#region Constructor

    /// <summary>
    /// Passes true for the base's third argument, and with m_InUpdate at zero OpenVcl gets true as
    /// its instance flag.
    /// </summary>
    public LAVAudioPlayer() : base( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }
    
    public LAVAudioPlayer( System.ComponentModel.IComponent root ) : base( null, root, false )
    {
        // The raised m_InUpdate defers the native object (OpenVcl's makeInstance is false) and
        // suppresses MakeVCLInstance during construction.
        ++m_InUpdate;
        _VCL_InitializeDefaults( root != null, false );
        --m_InUpdate;
    }

    public LAVAudioPlayer( System.ComponentModel.IContainer container ) : base( container, null, false )
    {
        ++m_InUpdate;
        _VCL_InitializeDefaults( container != null, false );
        --m_InUpdate;
    }

    /// <summary>
    /// FormInitSection goes straight to initialisation with no counter raised.
    /// </summary>
    public LAVAudioPlayer( bool FormInitSection ) : base( null, null, false )
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

	/// <summary>
	/// Wraps initialisation in m_InLayerUpdate rather than m_InUpdate.
	/// </summary>
	public LAVAudioPlayer( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		++m_InLayerUpdate; 
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}

	/// <summary>
	/// Performs no initialisation, so Audio stays null until _VCL_InitializeDefaults is called.
	/// </summary>
	protected LAVAudioPlayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) 
	{ 
	}

#endregion Constructor
#region vcllib

    private static IntPtr _LoadVCLLibrary_()
    {
        return Package.Get_Package();
    }

    /// <summary>
    /// Opens the native object unless Opened is true, lets the base set up as already opened, then
    /// builds the Audio wrapper.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
        _LoadVCLLibrary_();

        if( ! Opened )
            OpenVcl( "TALLAVAudioPlayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

        base._VCL_InitializeDefaults( FormInitSection, true );

            __m_VCL_Audio = new Ixvotix.AudioLab.LAVMediaPlayerAudio( this, "Audio" );
    }

	~LAVAudioPlayer()
	{
		Dispose( false );
	}

	/// <summary>
	/// Disposes the Audio wrapper in both the disposing and finalizer paths, then the base; there
	/// are no delegates of its own to release.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
        Vcl.VclProperty.DisposeElement( ref __m_VCL_Audio );
        base.__INT_Disposed( disposing );
	}

#endregion vcllib
}

}

namespace Ixvotix.AudioLab.LocalImports
{
using System;
using Ixvotix.BasicLab;

using Ixvotix.AudioLab;

/// <summary>
/// Native get and set exports for the Audio property, each taking the instance handle.
/// </summary>
internal class LAVAudioPlayer
{
    [System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError=true )]
    public static extern IntPtr ALLAVAudioPlayer_o_TALLAVAudioPlayer_o_GetProperty_o_Audio( IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError=true )]
    public static extern void ALLAVAudioPlayer_o_TALLAVAudioPlayer_o_SetProperty_o_Audio( IntPtr _Instance, IntPtr _Value );

}
}
