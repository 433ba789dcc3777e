/*
 * Declares a real-data generator type that adds no members of its own, only a static VCL name
 * registration and the standard constructor set. Each public constructor chains to the protected
 * three-argument one, which only forwards to CommonBufferGen. It then runs the inherited
 * CommonBufferGen._VCL_InitializeDefaults, so defaults are applied once, from the most-derived
 * constructor.
 */
using System.ComponentModel;

using System.ComponentModel.Design;
using System.Runtime.Serialization.Formatters;

using Microsoft.Win32;
using Vcl;
using Ixvotix.BasicLab;
using OpenWire.Proxy;

namespace Ixvotix.BasicLab
{
/// <summary>
/// Base abstract class for real data generators.
/// </summary>
[System.ComponentModel.Description( "Base abstract class for real data generators.")]
[System.ComponentModel.ToolboxItem( false )]
public class CommonBaseRealGen : Ixvotix.BasicLab.CommonBufferGen
{
    #region Constructors and Destructors

    /// <summary>
    /// Runs once before the type is first used and maps the native class name to this .NET type
    /// name in Vcl.TGlobalMap.
    /// </summary>
    static CommonBaseRealGen()
    {
        Vcl.TGlobalMap.RegisterVclName( "TSLCommonBaseRealGen", "Ixvotix.BasicLab.CommonBaseRealGen" );
    }

    /// <summary>
    /// Calling this empty method is enough to make the static constructor run if it has not run
    /// yet.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    public CommonBaseRealGen() : this( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }

    public CommonBaseRealGen( System.ComponentModel.IComponent root ) : this( null, root, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( root != null, false );
        m_InUpdate--;
    }

    public CommonBaseRealGen( System.ComponentModel.IContainer container ) : this( container, null, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( container != null, false );
        m_InUpdate--;
    }

    public CommonBaseRealGen( bool FormInitSection ) : this( null, null, false )
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    public CommonBaseRealGen( System.ComponentModel.IComponent root, bool FormInitSection ) : this( null, root, false )
    {
        m_InLayerUpdate++;
        _VCL_InitializeDefaults( ( root != null ), false );
        m_InLayerUpdate--;
    }

    /// <summary>
    /// Sets nothing itself; the public constructors call _VCL_InitializeDefaults after it returns.
    /// </summary>
    protected CommonBaseRealGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
    : base( container, root, from_default )
    {
    }
    #endregion  // Constructors and Destructors
}
}
