/*
 * Declares the complex-valued generator, which gives CommonPinBufferGen one OpenWire output pin,
 * plus native entry points for getting and setting that pin on an instance pointer. The managed
 * state is a single SourcePin proxy. Initialization builds and registers it after the base
 * defaults, and assigning OutputPin replaces it with a proxy wrapping the new pin. Pin
 * registration and unregistration handle it ahead of the base class, and disposal releases it
 * before the base does, on both the explicit and the finalizer paths.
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
/// SetLastError on these imports lets a caller fetch the native error code through
/// Marshal.GetLastWin32Error.
/// </summary>
internal class CommonComplexGen
{
	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
	public static extern IntPtr SLCommonGen_o_TSLCommonComplexGen_o_GetProperty_o_OutputPin( IntPtr _Instance );

	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
	public static extern void SLCommonGen_o_TSLCommonComplexGen_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );


    #region Constructors and Destructors

    public CommonComplexGen()
    {
    }

    #endregion  // Constructors and Destructors
}
}

}
namespace Ixvotix.BasicLab
{


/// <summary>
/// Base abstract class for Complex signal generators.
/// </summary>
[System.ComponentModel.Description( "Base abstract class for Complex signal generators.")]
[System.ComponentModel.ToolboxItem( false )]
public class CommonComplexGen : Ixvotix.BasicLab.CommonPinBufferGen
{
    #region Properties

    /// <summary>
    /// Replaced as a whole by the setter and by initialization.
    /// </summary>
    private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

    #region OutputPin

	[System.ComponentModel.Category( "OpenWire" )]
	/// <summary>
	/// The Complex output pin of the generator.
	/// </summary>
	[System.ComponentModel.Description( "The Complex output pin of the generator.")]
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
			// Captured before the field is overwritten, then disposed only once the replacement
			// has been registered.
			var oldValue = this.OutputPin;
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );

			oldValue.Dispose();
		}
	}
#endregion OutputPin

	/// <summary>
	/// This class's pin is registered before the base registers its pins, and unregistration below
	/// keeps the same order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
		base._VCL_UnRegisterPins();
	}
    #endregion Properties

    #region Constructors and Destructors

    /// <summary>
    /// Maps the native class name to this type once, before first use.
    /// </summary>
    static CommonComplexGen()
    {
        Vcl.TGlobalMap.RegisterVclName( "TSLCommonComplexGen", "Ixvotix.BasicLab.CommonComplexGen" );
    }

    public static void ____ForceInit____()
    {
    }

    public CommonComplexGen() : this( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }

    /// <summary>
    /// The update counter is raised only while defaults are applied.
    /// </summary>
    public CommonComplexGen( System.ComponentModel.IComponent root ) : this( null, root, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( root != null, false );
        m_InUpdate--;
    }

    public CommonComplexGen( System.ComponentModel.IContainer container ) : this( container, null, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( container != null, false );
        m_InUpdate--;
    }

    public CommonComplexGen( bool FormInitSection ) : this( null, null, false )
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    public CommonComplexGen( System.ComponentModel.IComponent root, bool FormInitSection ) : this( null, root, false )
    {
        m_InLayerUpdate++;
        _VCL_InitializeDefaults( ( root != null ), false );
        m_InLayerUpdate--;
    }

    protected CommonComplexGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
    : base( container, root, from_default )
    {
    }

    /// <summary>
    /// Hidden, not overridden, so each constructor of this class calls this version. It first runs
    /// the base defaults with Opened set to true, then disposes any earlier proxy and creates and
    /// registers a fresh one named OutputPin.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
		base._VCL_InitializeDefaults( FormInitSection, true );
        VclProperty.DisposeElement( ref __m_VCL_OutputPin );
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
    }

    ~CommonComplexGen()
    {
        Dispose( false );
    }

    /// <summary>
    /// Pin cleanup does not depend on disposing, so it also runs when reached from the finalizer.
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
