/*
 * Wraps a native Jaehne test-image generator as a designer component whose own property,
 * ImageSize, is held as a FilterOutputSize child wrapper. The static constructor maps the native
 * class name to this type. Each constructor runs _VCL_InitializeDefaults, which fetches the
 * package, opens the native instance, initializes the base and installs a fresh ImageSize wrapper.
 * Property assignment, reinitialization and disposal all detach and dispose the previous wrapper
 * so that only one is held at a time.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using Microsoft.Win32;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
	/// <summary>
	/// Holds the native get and set entry points for ImageSize, and both exchange the value as a
	/// raw pointer against the instance handle.
	/// </summary>
	class JaehneGen
	{
		public JaehneGen()
		{
		}

		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLJaehneGen_o_TVLJaehneGen_o_GetProperty_o_ImageSize", SetLastError=true)]
		public static extern IntPtr VLJaehneGen_o_TVLJaehneGen_o_GetProperty_o_ImageSize( IntPtr _Instance );

		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLJaehneGen_o_TVLJaehneGen_o_SetProperty_o_ImageSize", SetLastError=true)]
		public static extern void VLJaehneGen_o_TVLJaehneGen_o_SetProperty_o_ImageSize( IntPtr _Instance, 
			IntPtr _Value );
	}
}

/// <summary>
/// Generates a test Jaehne image.
/// </summary>
[Description("Generates a test Jaehne image.")]
[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[ToolboxItem(true)]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.JaehneGen.bmp")]
public class JaehneGen : CommonGen
{	
    /// <summary>
    /// Runs once before the type is first used and records the native class name against this .NET
    /// type name in the global map.
    /// </summary>
    static JaehneGen()
    {
        Vcl.TGlobalMap.RegisterVclName( "TVLJaehneGen", "Ixvotix.VideoLab.JaehneGen" );
    }

	/// <summary>
	/// Calling this empty method forces the static constructor, and so the name registration, to
	/// have run.
	/// </summary>
	public static void ____ForceInit____()
	{
	}	

	/// <summary>
	/// The desired image size.
	/// </summary>
	[Description("The desired image size.")]
	[Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor ) )]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual FilterOutputSize ImageSize
	{
		get
		{
			return __m_VCL_ImageSize;
		}
		set
		{
            // The old wrapper is detached first, the replacement is built from value, and only
            // then is the old one disposed. Because value is disposed last, the caller's assigned
            // object cannot be used afterwards, and value must not be null.
            IDisposable OldValue = __m_VCL_ImageSize;
			Remove_VCL_Child( __m_VCL_ImageSize );
			__m_VCL_ImageSize = new FilterOutputSize( this, "ImageSize", value );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue );
			value.Dispose();
		}
	}
	private FilterOutputSize __m_VCL_ImageSize;
	/// <summary>
	/// Clears the ImageSize wrapper's storage before the base class clears its own.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__m_VCL_ImageSize.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}		

	public override void MakeVCLInstance( bool FromAddRange )
	{
		// Acts only while no update is in progress; it re-runs initialization and, except on the
		// AddRange path, then destroys the internal storage.
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( ! FromAddRange )
			{
				VCL_DestroyIntStorage();
			}
		}
	}		

#region Constructors

	public JaehneGen() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
		
	public JaehneGen( IComponent root ) : base( null, root, false )
	{
		// With m_InUpdate raised, OpenVcl's third argument reduces to m_FromDesignMode. For
		// example, outside design mode it is false here, but true from the parameterless
		// constructor if the counter is 0.
		m_InUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate--;
	}		
		
	public JaehneGen( IContainer container ) : base( container, null, false )
	{
		m_InUpdate++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate--;
	}		
		
	public JaehneGen( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}		

	public JaehneGen( IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// This overload raises m_InLayerUpdate, not m_InUpdate, so OpenVcl's third argument still
		// follows m_InUpdate's current value, and the flag passed on is root != null.
		m_InLayerUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate--;
	}		

	protected JaehneGen( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}		

#endregion

	private static IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
        // The package pointer is fetched before any native call, and its value is not kept.
        _LoadVCLLibrary_();
		if( ! Opened )
		{
			OpenVcl( "TVLJaehneGen", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
		}
		// The base receives Opened as true because this level has already handled opening the
		// native instance.
		base._VCL_InitializeDefaults( FormInitSection, true );
        // Any earlier wrapper, for example from a previous MakeVCLInstance pass, is detached and
        // disposed once the default one replaces it.
        IDisposable OldValue = __m_VCL_ImageSize;
		Remove_VCL_Child( __m_VCL_ImageSize );
		__m_VCL_ImageSize = new FilterOutputSize( this, "ImageSize" );
		Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue );
	}

	~JaehneGen()
	{
		// Passing false marks that disposal comes from the finalizer rather than from an explicit
		// Dispose call.
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		// The ImageSize wrapper is released before the base disposes, whatever the value of
		// disposing.
		Vcl.VclProperty.DisposeElement<FilterOutputSize>( ref __m_VCL_ImageSize );
		base.__INT_Disposed( disposing );
	}
}

}
