/*
 * Wraps a native X axis object whose alignment defaults to Bottom and whose sample count is read
 * from the native side through the object's own handle. GetEnumsData and SetEnumsData keep
 * enum-typed settings in a flat int array: this class owns the first slot (Align), and the base
 * class's values follow it. The static constructor pairs the native class name with this managed
 * type name in a global map.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Vcl;
using Ixvotix.BasicLab;
using System.Drawing.Design;
namespace Ixvotix.PlotLab
{
[Description("Basic abstract class for visual data X axis.")]
[ToolboxItem(false)]
public class BasicDisplayXAxis : DisplayAxis
{
	/// <summary>
	/// The method is empty, but calling it runs the static constructor first, so the name
	/// registration is in place before the type is otherwise used.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[DefaultValue( ViewAlign.Bottom )]
	[Browsable(true)]
	public override ViewAlign Align
	{
		get
		{
			// Bottom is passed as the fallback value so that it matches the DefaultValue attribute
			// above.
			return __VCL_Getter_Align( ViewAlign.Bottom );
		}
		set
		{
			base.Align = value;
		}
	}
	[Description("Count of samples shown for each channel.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public virtual int Samples
	{
		get
		{
			// Read-only, and read straight from the native object through its own handle, with no
			// fallback value.
			return Ixvotix.PlotLab.LocalImports.BasicDisplayXAxis.SLDataDisplay_o_TSLBasicDisplayXAxis_o_GetProperty_o_Samples(Get_Own_Handle());
		}
	}
	[DefaultValue( (System.String) null )]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(false)]
	public override VclBinaryData InternalData
	{
		get
		{
			return base.InternalData;
		}
		set
		{
			__VCL_SetBinaryDataProperty(value);
		}
	}
	public override int[] GetEnumsData()
	{
		// Layout: slot 0 is Align and the base's values follow. For example, if the base returns
		// [2, 5], the result is [(int)Align, 2, 5].
		int[] _inherited_result = base.GetEnumsData();
		int _local_result_length = 1;
		if( _inherited_result != null )
			_local_result_length += _inherited_result.Length;
		int[] result = new int[_local_result_length];
		bool _only_default = true;
		result[ 0 ] = (int) Align;
		if( Align != ViewAlign.Bottom )
			_only_default = false;
		// Null is returned only when the base has nothing and Align is still Bottom. If the base
		// returns an array, the result is returned even when Align is the default.
		if( _inherited_result == null )
		{
			if( _only_default )
				return null;
		}
		else
			for( int i = 0; i < _inherited_result.Length; ++i )
				result[ i + 1 ] = _inherited_result[ i ];
		return result;
	}
	public override void SetEnumsData(int[] enums, int start_index)
	{
		// If the array ends before this slot, neither Align nor any base setting is changed.
		if( start_index >= enums.Length )
			return;
		Align = (ViewAlign) enums[ start_index ];
		// The base reads from the next index, which mirrors the layout that GetEnumsData produces.
		base.SetEnumsData(enums, start_index + 1);
	}
	public BasicDisplayXAxis():base()
	{
	}
	public BasicDisplayXAxis(IVclContainer container):base(container)
	{
	}
	public BasicDisplayXAxis(IVclContainer container, string property_name):base(container, property_name)
	{
	}
	public BasicDisplayXAxis(IVclContainer container, string property_name, BasicDisplayXAxis other):base(container, property_name, other)
	{
	}
	public BasicDisplayXAxis(IVclContainer container, IntPtr handle):base(container, handle)
	{
	}
	public BasicDisplayXAxis(IVclContainer container, IntPtr handle, BasicDisplayXAxis other):base(container, handle, other)
	{
	}
	public BasicDisplayXAxis(IntPtr handle):base(handle)
	{
	}
	static BasicDisplayXAxis()
	{
		TGlobalMap.RegisterVclName("TSLBasicDisplayXAxis", "Ixvotix.PlotLab.BasicDisplayXAxis");
	}
}
}
