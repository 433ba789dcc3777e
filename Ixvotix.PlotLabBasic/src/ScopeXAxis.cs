/*
 * Exposes a scope X axis that adds an AdditionalAxes collection on top of BasicScopeXAxis.
 * ScopeXAxesCollection is a typed collection whose factories and add, insert and remove members
 * forward to the generic base collection. ScopeXAxis builds its AdditionalAxes in _VCL_InitMembers
 * after the base constructor, with the axis as container under the property name "AdditionalAxes",
 * either empty or built from another axis's collection. The collection's internal storage is
 * destroyed before the axis's own, and the collection is disposed before base disposal.
 */
using System;
using System.Collections.Generic;
using Vcl;
using System.ComponentModel;
namespace Ixvotix.PlotLab
{
/// <summary>
/// Typed collection of extra X axes, following the same pattern as the channel collection with its
/// own item factories and forwarding members.
/// </summary>
[System.ComponentModel.Editor("ScopeXAxesCollectionCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
public class ScopeXAxesCollection : Vcl.VclCollectionProperty<ScopeXAxesCollectionItem>
{
	/// <summary>
	/// Factories for the base collection: a new item, one wrapping a native item handle, and items
	/// bound to a container by property name or by handle with another item as source.
	/// </summary>
	protected override /* virtual (override) */ ScopeXAxesCollectionItem CreateInstance()
	{
		return new ScopeXAxesCollectionItem();
	}
	
	protected override /* virtual (override) */ ScopeXAxesCollectionItem CreateInstance(System.IntPtr CollectionItem)
	{
		return new ScopeXAxesCollectionItem(CollectionItem);
	}
	
	protected override /* virtual (override) */ ScopeXAxesCollectionItem CreateInstance(Vcl.IVclContainer container, string property_name, ScopeXAxesCollectionItem other)
	{
		return new ScopeXAxesCollectionItem(container, property_name, other);
	}
	
	protected override /* virtual (override) */ ScopeXAxesCollectionItem CreateInstance(Vcl.IVclContainer container, System.IntPtr handle, ScopeXAxesCollectionItem other)
	{
		return new ScopeXAxesCollectionItem(container, handle, other);
	}
	
	public ScopeXAxesCollectionItem this[int index]
	{
		get
		{
			return GetItem(index);
		}
		
		set
		{
			SetItem(index, value);
		}
	}

	internal ScopeXAxesCollectionItem IntAdd()
	{
		return base.IntAdd();
	}

	public void Insert(int index, ScopeXAxesCollectionItem value)
	{
		base.Insert(index, value);
	}
	
	public override void Add(int count)
	{
		base.Add(count);
	}
	
	/// <summary>
	/// Hides the base Add so the new item comes back typed.
	/// </summary>
	public new ScopeXAxesCollectionItem Add()
	{
		return base.Add();
	}

	public void Add(ScopeXAxesCollectionItem value)
	{
		base.Add(value);
	}

	public void AddRange(ScopeXAxesCollectionItem[] value)
	{
		base.AddRange(value);
	}

	public void Remove(ScopeXAxesCollectionItem value)
	{
		base.Remove(value);
	}

	public void Remove(int index)
	{
		base.Remove(index);
	}

	public int IndexOf(ScopeXAxesCollectionItem value)
	{
		// The cast narrows the result of List.IndexOf to int.
		return (int)(this.List.IndexOf( value));
	}

	static ScopeXAxesCollection()
	{
		// Maps the native class name to this collection type so native instances resolve to it.
		Vcl.TGlobalMap.RegisterVclName( "TSLScopeXAxesCollection", "Ixvotix.PlotLab.ScopeXAxesCollection");
	}

	/// <summary>
	/// Empty; calling it runs the static constructor and so the registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	public ScopeXAxesCollection()
		: base()
	{
	}

	public ScopeXAxesCollection(Vcl.IVclContainer container)
		: base(container)
	{
	}

	public ScopeXAxesCollection(Vcl.IVclContainer container, string property_name)
		: base(container, property_name)
	{
	}

	public ScopeXAxesCollection(Vcl.IVclContainer container, string property_name, ScopeXAxesCollection other)
		: base(container, property_name, (Vcl.VclCollectionProperty<ScopeXAxesCollectionItem>) other)
	{
	}

	public ScopeXAxesCollection(Vcl.IVclContainer container, System.IntPtr handle)
		: base(container, handle)
	{
	}

	public ScopeXAxesCollection(Vcl.IVclContainer container, System.IntPtr handle, ScopeXAxesCollection other)
		: base(container, handle, (Vcl.VclCollectionProperty<ScopeXAxesCollectionItem>) other)
	{
	}

	public ScopeXAxesCollection(System.IntPtr handle)
		: base(handle)
	{
	}
}


// LocalImports class
namespace LocalImports
{
class ScopeXAxis
{
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeXAxis_o_GetProperty_o_AdditionalAxes", SetLastError = true)]  public static extern System.IntPtr SLScope_o_TSLScopeXAxis_o_GetProperty_o_AdditionalAxes( System.IntPtr _Instance);
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeXAxis_o_SetProperty_o_AdditionalAxes", SetLastError = true)]  public static extern void SLScope_o_TSLScopeXAxis_o_SetProperty_o_AdditionalAxes( System.IntPtr _Instance, System.IntPtr _Value);
}

} // LocalImports
[System.ComponentModel.Description("Scope X Axis class.")]
[System.ComponentModel.ToolboxItem(false)]
public class ScopeXAxis : Ixvotix.PlotLab.BasicScopeXAxis
{
	/// <summary>
	/// Owned by this axis: created in _VCL_InitMembers, replaced by the setter and disposed in
	/// __INT_Disposed.
	/// </summary>
	private Ixvotix.PlotLab.ScopeXAxesCollection __m_VCL_AdditionalAxes;
	[System.ComponentModel.Description("Collection of additional Axes.")]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)]
	public virtual Ixvotix.PlotLab.ScopeXAxesCollection AdditionalAxes
	{
		get
		{
			return __m_VCL_AdditionalAxes;
		}
		
		// Replaces rather than reuses the collection: the current one is detached as a child, a
		// new one is built from value under this axis, and only then is the old one disposed.
		set
		{
			// Held in an IDisposable local so the field can be reassigned before the old instance
			// is disposed.
			System.IDisposable old_value = __m_VCL_AdditionalAxes;
			Remove_VCL_Child(__m_VCL_AdditionalAxes);
			__m_VCL_AdditionalAxes = new Ixvotix.PlotLab.ScopeXAxesCollection((Vcl.IVclContainer)this, "AdditionalAxes", value);
			Vcl.VclProperty.DisposeElement<System.IDisposable>(ref old_value);
			// The value passed in is disposed too, so callers must not keep using it after the
			// assignment.
			value.Dispose();
		}
	}

	static ScopeXAxis()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLScopeXAxis", "Ixvotix.PlotLab.ScopeXAxis");
	}

	public static void ____ForceInit____()
	{
	}
	
	/// <summary>
	/// The child collection's storage is destroyed before the axis's own.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__m_VCL_AdditionalAxes.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	private void _VCL_InitMembers(Vcl.IVclContainer container, Ixvotix.PlotLab.ScopeXAxis other)
	{
		// With a source axis the collection is built from its AdditionalAxes; otherwise it starts
		// empty under the same property name.
		if( other != null)
		{
			__m_VCL_AdditionalAxes = new Ixvotix.PlotLab.ScopeXAxesCollection((Vcl.IVclContainer)this, "AdditionalAxes", other.AdditionalAxes );
		}
		else
		{
			__m_VCL_AdditionalAxes = new Ixvotix.PlotLab.ScopeXAxesCollection((Vcl.IVclContainer)this, "AdditionalAxes");
		}
	}

	/// <summary>
	/// Each constructor runs the base constructor first, then _VCL_InitMembers, so AdditionalAxes
	/// is set before the constructor returns.
	/// </summary>
	public ScopeXAxis()
		: base()
	{
		_VCL_InitMembers( null, null);
	}

	public ScopeXAxis(Vcl.IVclContainer container)
		: base(container)
	{
		_VCL_InitMembers( container, null);
	}

	public ScopeXAxis(Vcl.IVclContainer container, string property_name)
		: base(container, property_name)
	{
		_VCL_InitMembers( container, null);
	}

	public ScopeXAxis(Vcl.IVclContainer container, string property_name, ScopeXAxis other)
		: base(container, property_name, (Ixvotix.PlotLab.BasicScopeXAxis) other)
	{
		_VCL_InitMembers( container, other);
	}

	public ScopeXAxis(Vcl.IVclContainer container, System.IntPtr handle)
		: base(container, handle)
	{
		_VCL_InitMembers( container, null);
	}

	public ScopeXAxis(Vcl.IVclContainer container, System.IntPtr handle, ScopeXAxis other)
		: base(container, handle, (Ixvotix.PlotLab.BasicScopeXAxis) other)
	{
		_VCL_InitMembers( container, other);
	}

	public ScopeXAxis(System.IntPtr handle)
		: base(handle)
	{
		_VCL_InitMembers( null, null);
	}

	protected override /* virtual (override) */ void __INT_Disposed(bool disposing)
	{
		// Disposes the collection whatever disposing is, before base teardown; DisposeElement
		// takes the field by reference.
		Vcl.VclProperty.DisposeElement<Ixvotix.PlotLab.ScopeXAxesCollection>(ref __m_VCL_AdditionalAxes);
		base.__INT_Disposed(disposing);
	}
	
	/// <summary>
	/// The finalizer requests disposal with disposing set to false.
	/// </summary>
	~ ScopeXAxis()
	{
		Dispose(false);
	}
}


} // Ixvotix.PlotLab
