/*
 * Declares the root generator class that holds SampleRate, plus the native getter and setter it
 * forwards to. Once the component has a native handle, SampleRate lives in native code; before
 * that, values are parked in a private temporary storage object. VCL_PopulateStorage copies the
 * native value into that storage, VCL_PopulateFromStorage writes it back once a handle exists, and
 * VCL_DestroyIntStorage discards it. Each does its own part and then calls the base version, so
 * derived classes such as CommonBufferGen add their own fields to the same sequence.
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
internal class CommonGen
{
	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
	public static extern double SLCommonGen_o_TSLCommonGen_o_GetProperty_o_SampleRate( IntPtr _Instance );

	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
	public static extern void SLCommonGen_o_TSLCommonGen_o_SetProperty_o_SampleRate( IntPtr _Instance, double _Value );


    #region Constructors and Destructors

    public CommonGen()
    {
    }

    #endregion  // Constructors and Destructors
}
}

}
namespace Ixvotix.BasicLab
{


/// <summary>
/// Abstract base class for all the signal generators.
/// </summary>
[System.ComponentModel.Description( "Abstract base class for all the signal generators.")]
[System.ComponentModel.ToolboxItem( false )]
public class CommonGen : Ixvotix.SignalLab.BasicCommonGen
{
    #region Properties

    /// <summary>
    /// Holds a pending SampleRate; the code reads it only when IsAssigned reports a value.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<double> SampleRate;
        public __T_VCL_TMP_STORAGE__()
        {
        }
    }

    /// <summary>
    /// Null means reads and writes go straight to native code or to the default. Non-null means
    /// they are buffered here, even after a handle appears, until VCL_PopulateFromStorage or
    /// VCL_DestroyIntStorage clears it.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    #region SampleRate

#region Is Assigned

	public override bool Get_Has_Storage()
	{
        return __VCL_TMP_Storage__ != null;
	}
#endregion Is Assigned

	/// <summary>
	/// Existing storage is kept as is, so a second call does not overwrite pending values. New
	/// storage copies the live native value only when a handle exists and otherwise starts empty.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			var storage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				storage.SampleRate.Set( this.SampleRate );
			}

			__VCL_TMP_Storage__ = storage;
		}

		base.VCL_PopulateStorage(InvalidateHandle);
	}

	public override void VCL_PopulateFromStorage()
	{
		var ownHandle = Get_Own_Handle();
		// Needs both a handle and pending storage; without a handle the storage is kept for a
		// later call.
		if( ( ownHandle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
			// Storage is cleared before the setter runs, so the setter sees no storage and sends
			// the value to native code instead of buffering it again.
			__VCL_TMP_Storage__ = null;
			if( storage.SampleRate.IsAssigned() )
				this.SampleRate = storage.SampleRate.Get();
		}

		base.VCL_PopulateFromStorage();
	}
#endregion SampleRate

    #region SampleRate

	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.Browsable( true )]
	/// <summary>
	/// Specifies the sample rate for the generator.
	/// </summary>
	/// <value>
	/// Default value: 100000
	/// </value>
	[System.ComponentModel.Description( "Specifies the sample rate for the generator.")]
	[System.ComponentModel.DefaultValue( 100000 )]
	public virtual double SampleRate
	{
		get
		{
			return __VCL_Getter_SampleRate(100000.00000000);
		}

		set
		{
            // With no handle, the first write creates storage. Once storage exists, every write
            // lands there and returns without a native call.
            if ((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            if (__VCL_TMP_Storage__ != null)
            {
                __VCL_TMP_Storage__.SampleRate.Set(value);
                return;
            }

            LocalImports.CommonGen.SLCommonGen_o_TSLCommonGen_o_SetProperty_o_SampleRate(Get_Own_Handle(), value);
		}
	}

    /// <summary>
    /// Lookup order is a pending stored value, then the native property, then the given default.
    /// Example: with no handle and nothing set, it returns 100000. After SampleRate = 44100 without
    /// a handle, it returns 44100 from storage.
    /// </summary>
    protected double __VCL_Getter_SampleRate(double _default_value_)
    {
	    if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.SampleRate.IsAssigned() ) )
			return __VCL_TMP_Storage__.SampleRate.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return LocalImports.CommonGen.SLCommonGen_o_TSLCommonGen_o_GetProperty_o_SampleRate( Get_Own_Handle() );

		return _default_value_;
    }
#endregion SampleRate

    #endregion Properties


    #region Methods

    /// <summary>
    /// Drops pending values without applying them, then lets the base discard its own.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
		__VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorage();
    }
    #endregion Methods

    #region Constructors and Destructors

    /// <summary>
    /// Registers the native class name for this type before first use.
    /// </summary>
    static CommonGen()
    {
        Vcl.TGlobalMap.RegisterVclName( "TSLCommonGen", "Ixvotix.BasicLab.CommonGen" );
    }

    public static void ____ForceInit____()
    {
    }

    /// <summary>
    /// The parameterless path passes from_default as true to the base and then initializes with
    /// FormInitSection false and no update counter raised.
    /// </summary>
    public CommonGen() : this( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }

    public CommonGen( System.ComponentModel.IComponent root ) : this( null, root, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( root != null, false );
        m_InUpdate--;
    }

    public CommonGen( System.ComponentModel.IContainer container ) : this( container, null, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( container != null, false );
        m_InUpdate--;
    }

    public CommonGen( bool FormInitSection ) : this( null, null, false )
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    public CommonGen( System.ComponentModel.IComponent root, bool FormInitSection ) : this( null, root, false )
    {
        m_InLayerUpdate++;
        _VCL_InitializeDefaults( ( root != null ), false );
        m_InLayerUpdate--;
    }

    /// <summary>
    /// Only forwards to BasicCommonGen; defaults are applied afterwards by the public constructor
    /// that was called.
    /// </summary>
    protected CommonGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
    {
    }
    #endregion  // Constructors and Destructors
}
}
