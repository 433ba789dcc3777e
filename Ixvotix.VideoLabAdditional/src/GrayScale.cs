/*
 * Wraps the native gray-scale video filter registered as TVLGrayScale. It adds no properties of
 * its own, so every constructor and MakeVCLInstance only open the native object through
 * _VCL_InitializeDefaults and leave the rest to CommonFilter.
 */
using System;
using System.Drawing;
using Vcl;
using System.Drawing.Design;
using System.ComponentModel;
using OpenWire.Proxy;
using Ixvotix.VideoLab.LocalImports;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab
{
// Type: Ixvotix.VideoLab.GrayScale
[Designer(@"Ixvotix.Design.VideoLabAdditional.LocalComponentDesigner, Ixvotix.VideoLabAdditional.Design")]
[TypeConverter(typeof(VCLCopmonentConverter))]
[ToolboxBitmap(typeof(LPResFinder), @"Ixvotix.VideoLabAdditional.GrayScale.bmp")]
[Description(@"Converts the video to gray scale.")]
[ToolboxItem(true)]

public class GrayScale : Ixvotix.VideoLab.CommonFilter
{
	/// <summary>
	/// Maps the native name TVLGrayScale to this type the first time the class is used.
	/// </summary>
	static GrayScale()
	{
		Vcl.TGlobalMap.RegisterVclName(@"TVLGrayScale", @"Ixvotix.VideoLab.GrayScale");
	}

	new public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Skipped while m_InUpdate is nonzero. Outside AddRange it also drops temporary storage after
	/// reinitializing.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				this.VCL_DestroyIntStorage();
		}
	}
	
	public GrayScale() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	/// <summary>
	/// Raising m_InUpdate here makes OpenVcl receive false as its third argument unless
	/// m_FromDesignMode is set.
	/// </summary>
	public GrayScale( System.ComponentModel.IComponent root ): base( null, root, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public GrayScale( System.ComponentModel.IContainer container ): base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}
	
	public GrayScale( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}
	
	public GrayScale( System.ComponentModel.IComponent root, bool FormInitSection ): base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}
	
	protected GrayScale( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ): base( container, root, from_default )
	{
	}
	static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VideoLabAdditional.Package.Get_Package();
	}

	/// <summary>
	/// Opens the native object first, then passes Opened=true so the base does not open it again.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( ! Opened )
			OpenVcl( @"TVLGrayScale", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
		
		base._VCL_InitializeDefaults( FormInitSection, true );
	}

}
}
