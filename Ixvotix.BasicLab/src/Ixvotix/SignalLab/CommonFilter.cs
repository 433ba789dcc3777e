/*
 * Base component for the lab's filters that adds one read-only value on top of BasicCommonFilter:
 * the sample rate. Each read fetches it from the native object through a P/Invoke call. The
 * constructors choose between the designer path and the runtime path. The root and container
 * overloads also bracket initialization with an update counter.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Windows.Forms;

using OpenWire;
using OpenWire.Proxy;

using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.SignalLab
{
[Description( "Base abstract class for data filters." )]
[ToolboxItem( false )]
public class CommonFilter : BasicCommonFilter
{
	static CommonFilter()
	{
		TGlobalMap.RegisterVclName("TSLCommonFilter", "Ixvotix.SignalLab.CommonFilter");
		
	}

	static public new void ____ForceInit____()
	{
	}

	[Description( "The current sample rate." )]
	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual double SampleRate
	{
		get
		{
			// Reads the value live from the native instance on every access and keeps no managed
			// copy. Unlike the storage-backed SampleRate in CommonTapsFilter, it has no fallback
			// when Get_Own_Handle returns no handle.
			return Ixvotix.SignalLab.LocalImports.CommonFilter.SLCommonFilter_o_TSLCommonFilter_o_GetProperty_o_SampleRate (Get_Own_Handle());
		}
	}

	public CommonFilter() : 	base(null, null, true)
	{
		_VCL_InitializeDefaults( false, false );
	}

	public CommonFilter( System.ComponentModel.IComponent root ) : 	base(null, root, false)
	{
		++m_InUpdate;
		_VCL_InitializeDefaults(  root != null, false );
		--m_InUpdate;
	}

	public CommonFilter(System.ComponentModel.IContainer container) : base(container, null, false)
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	/// <summary>
	/// Passes FormInitSection through unchanged, whereas the root and container overloads derive it
	/// from a null check.
	/// </summary>
	public CommonFilter( bool FormInitSection ) : base(null, null, false)
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public CommonFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : 	base(null, root, false)
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults(  root != null, false );
		--m_InLayerUpdate;
	}

	protected CommonFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
	{
	}

}
}

namespace Ixvotix.SignalLab.LocalImports { 
	internal class CommonFilter {
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern double SLCommonFilter_o_TSLCommonFilter_o_GetProperty_o_SampleRate(IntPtr _Instance);
		
		public CommonFilter()
		{
		}
} }
