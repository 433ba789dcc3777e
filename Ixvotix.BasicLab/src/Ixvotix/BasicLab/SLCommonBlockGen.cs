/*
 * Declares the binary block generator, which adds one OpenWire output pin to CommonPinBufferGen,
 * plus native entry points for reading and writing that pin by instance pointer. The managed side
 * keeps a SourcePin proxy in __m_VCL_OutputPin. _VCL_InitializeDefaults creates and registers it
 * after the base defaults are in place, and the OutputPin setter swaps it for a new proxy wrapping
 * the assigned pin. The register and unregister overrides report it to OpenWire before the base
 * pins, and __INT_Disposed releases it before the base cleanup.
 */
using System;

using System.Runtime.InteropServices;
using System.ComponentModel;

using System.ComponentModel.Design;
using System.Runtime.Serialization.Formatters;

using Microsoft.Win32;
using Vcl;
using Ixvotix.BasicLab;
using OpenWire.Proxy;

namespace Ixvotix.BasicLab
{
namespace LocalImports
{
/// <summary>
/// Groups the P/Invoke declarations; SetLastError lets a caller read the native error code through
/// Marshal.GetLastWin32Error after a call.
/// </summary>
internal class CommonBlockGen
{
	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
	public static extern IntPtr SLCommonGen_o_TSLCommonBlockGen_o_GetProperty_o_OutputPin( IntPtr _Instance );

	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
	public static extern void SLCommonGen_o_TSLCommonBlockGen_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );


    #region Constructors and Destructors

    public CommonBlockGen()
    {
    }

    #endregion  // Constructors and Destructors
}
}

}
namespace Ixvotix.BasicLab
{


/// <summary>
/// Base abstract class for Binary(Raw) signal generators.
/// </summary>
[System.ComponentModel.Description( "Base abstract class for Binary(Raw) signal generators.")]
[System.ComponentModel.ToolboxItem( false )]
public class CommonBlockGen : Ixvotix.BasicLab.CommonPinBufferGen
{
    #region Properties

    /// <summary>
    /// The proxy the OutputPin property exposes; the setter and _VCL_InitializeDefaults replace it
    /// as a whole rather than modifying it.
    /// </summary>
    private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

    #region OutputPin

	[System.ComponentModel.Category( "OpenWire" )]
	/// <summary>
	/// The output pin of the component.
	/// </summary>
	[System.ComponentModel.Description( "The output pin of the component.")]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{
			return __m_VCL_OutputPin;
		}

		set
		{
			// The previous proxy is captured first so it is disposed only after its replacement
			// has been built and registered.
			var oldValue = this.OutputPin;
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );

			VclProperty.DisposeElement( ref oldValue );
		}
	}
#endregion OutputPin

	/// <summary>
	/// Registers this class's pin first, then lets the base register its own.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Reports this class's pin as deleted before the base unregisters its pins, mirroring the
	/// registration order.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
		base._VCL_UnRegisterPins();
	}
    #endregion Properties

    #region Constructors and Destructors

    static CommonBlockGen()
    {
        Vcl.TGlobalMap.RegisterVclName( "TSLCommonBlockGen", "Ixvotix.BasicLab.CommonBlockGen" );
    }

    public static void ____ForceInit____()
    {
    }

    public CommonBlockGen() : this( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }

    public CommonBlockGen( System.ComponentModel.IComponent root ) : this( null, root, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( root != null, false );
        m_InUpdate--;
    }

    public CommonBlockGen( System.ComponentModel.IContainer container ) : this( container, null, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( container != null, false );
        m_InUpdate--;
    }

    public CommonBlockGen( bool FormInitSection ) : this( null, null, false )
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    public CommonBlockGen( System.ComponentModel.IComponent root, bool FormInitSection ) : this( null, root, false )
    {
        m_InLayerUpdate++;
        _VCL_InitializeDefaults( ( root != null ), false );
        m_InLayerUpdate--;
    }

    protected CommonBlockGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
    : base( container, root, from_default )
    {
    }

    /// <summary>
    /// Hides the base method rather than overriding it. Base defaults are set first, with Opened
    /// passed as true. Any proxy from an earlier call is then disposed before a fresh one named
    /// OutputPin is created and registered.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
		base._VCL_InitializeDefaults( FormInitSection, true );
        VclProperty.DisposeElement( ref __m_VCL_OutputPin );
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
    }

    ~CommonBlockGen()
    {
        Dispose( false );
    }

    /// <summary>
    /// Pin cleanup does not depend on disposing, so it runs whether this is reached from explicit
    /// disposal or from the finalizer.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
        OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
        VclProperty.DisposeElement( ref __m_VCL_OutputPin );
		base.__INT_Disposed( disposing );
    }

    #endregion  // Constructors and Destructors
}
}
