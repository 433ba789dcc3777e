/*
 * Extends a Y axis with an AdditionalAxes collection that this object owns. Every constructor
 * builds the collection through _VCL_InitMembers, either empty or as a copy of another axis's
 * collection. The property setter replaces the collection with a new copy of the given value and
 * disposes both the old collection and the passed-in one. Storage destruction and disposal are
 * forwarded to the collection before the base class handles its own.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.BasicLab;
using System.Drawing.Design;
namespace Ixvotix.PlotLab
{
[Description("Scope X Axis class.")]
[ToolboxItem(false)]
public class ScopeYAxis : BasicScopeYAxis
{
	/// <summary>
	/// Set in every constructor, so it is non-null until disposal.
	/// </summary>
	private ScopeYAxesCollection __m_VCL_AdditionalAxes;
	public static void ____ForceInit____()
	{
	}
	[Description("Collection of additional Axes.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[Browsable(true)]
	public virtual ScopeYAxesCollection AdditionalAxes
	{
		get
		{
			return __m_VCL_AdditionalAxes;
		}
		set
		{
			// The old collection is kept in a local so it can be disposed after it has been
			// detached and replaced.
			IDisposable objectToDispose = __m_VCL_AdditionalAxes;
			Remove_VCL_Child( __m_VCL_AdditionalAxes );
			// A new collection owned by this axis is built from the value; the caller's instance
			// is not kept.
			__m_VCL_AdditionalAxes = new ScopeYAxesCollection( this, "AdditionalAxes", value );
			VclProperty.DisposeElement(ref objectToDispose);
			((VclCollectionBase)( value )).Dispose();
		}
	}
	public override void VCL_DestroyIntStorage()
	{
		// The collection's storage is cleared first, then the base class's.
		__m_VCL_AdditionalAxes.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}
	private void _VCL_InitMembers(IVclContainer container, ScopeYAxis other)
	{
		// When a source axis is given, its additional axes are copied into a collection owned by
		// this object.
		if( other != null )
		{
			__m_VCL_AdditionalAxes = new ScopeYAxesCollection( this, "AdditionalAxes", other.AdditionalAxes );
		}
		else
		{
			__m_VCL_AdditionalAxes = new ScopeYAxesCollection( this, "AdditionalAxes" );
		}
	}
	public ScopeYAxis():base()
	{
		_VCL_InitMembers(null, null);
	}
	public ScopeYAxis(IVclContainer container):base(container)
	{
		_VCL_InitMembers(container, null);
	}
	public ScopeYAxis(IVclContainer container, string property_name):base(container, property_name)
	{
		_VCL_InitMembers(container, null);
	}
	public ScopeYAxis(IVclContainer container, string property_name, ScopeYAxis other):base(container, property_name, other)
	{
		_VCL_InitMembers(container, other);
	}
	public ScopeYAxis(IVclContainer container, IntPtr handle):base(container, handle)
	{
		_VCL_InitMembers(container, null);
	}
	public ScopeYAxis(IVclContainer container, IntPtr handle, ScopeYAxis other):base(container, handle, other)
	{
		_VCL_InitMembers(container, other);
	}
	public ScopeYAxis(IntPtr handle):base(handle)
	{
		_VCL_InitMembers(null, null);
	}
	/// <summary>
	/// The finalizer runs the disposal path with disposing set to false.
	/// </summary>
	~ScopeYAxis()
	{
		Dispose( false );
	}
	protected override void __INT_Disposed(bool disposing)
	{
		// The collection is released before the base class disposes its own state.
		VclProperty.DisposeElement(ref __m_VCL_AdditionalAxes);
		base.__INT_Disposed(disposing);
	}
	static ScopeYAxis()
	{
		TGlobalMap.RegisterVclName("TSLScopeYAxis", "Ixvotix.PlotLab.ScopeYAxis");
	}
}
}
namespace Ixvotix.PlotLab.LocalImports
{
	/// <summary>
	/// Native getter and setter for the collection, passed as handles and keyed by the instance
	/// handle.
	/// </summary>
	class ScopeYAxis
	{
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeYAxis_o_GetProperty_o_AdditionalAxes", SetLastError = true)]
		public static extern IntPtr SLScope_o_TSLScopeYAxis_o_GetProperty_o_AdditionalAxes(IntPtr _Instance);
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeYAxis_o_SetProperty_o_AdditionalAxes", SetLastError = true)]
		public static extern void SLScope_o_TSLScopeYAxis_o_SetProperty_o_AdditionalAxes(IntPtr _Instance, IntPtr _Value);
	}
}
