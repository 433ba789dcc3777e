/*
 * Declares the pin-based buffer generator layer that CommonBlockGen and CommonComplexGen extend;
 * on its own it adds only a VCL name registration and constructors. Every public constructor goes
 * through the protected three-argument constructor, which just forwards to CommonBufferGen. It
 * then calls the CommonBufferGen version of _VCL_InitializeDefaults, which in turn runs the
 * defaults of the classes further up.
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
/// Abstract base class for all the buffer signal generators.
/// </summary>
[System.ComponentModel.Description( "Abstract base class for all the buffer signal generators.")]
[System.ComponentModel.ToolboxItem( false )]
public class CommonPinBufferGen : Ixvotix.BasicLab.CommonBufferGen
{
    #region Constructors and Destructors

    /// <summary>
    /// Registers the native class name for this type; the C# runtime guarantees this runs before
    /// any static member is used.
    /// </summary>
    static CommonPinBufferGen()
    {
        Vcl.TGlobalMap.RegisterVclName( "TSLCommonPinBufferGen", "Ixvotix.BasicLab.CommonPinBufferGen" );
    }

    /// <summary>
    /// Touching this empty static method triggers the static constructor above.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    public CommonPinBufferGen() : this( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }

    public CommonPinBufferGen( System.ComponentModel.IComponent root ) : this( null, root, false )
    {
        // The counter is raised only while defaults are applied and lowered again on normal
        // return.
        m_InUpdate++;
        _VCL_InitializeDefaults( root != null, false );
        m_InUpdate--;
    }

    public CommonPinBufferGen( System.ComponentModel.IContainer container ) : this( container, null, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( container != null, false );
        m_InUpdate--;
    }

    public CommonPinBufferGen( bool FormInitSection ) : this( null, null, false )
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    public CommonPinBufferGen( System.ComponentModel.IComponent root, bool FormInitSection ) : this( null, root, false )
    {
        m_InLayerUpdate++;
        _VCL_InitializeDefaults( ( root != null ), false );
        m_InLayerUpdate--;
    }

    protected CommonPinBufferGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
    : base( container, root, from_default )
    {
    }
    #endregion  // Constructors and Destructors
}
}
