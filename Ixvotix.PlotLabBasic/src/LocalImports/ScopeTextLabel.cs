/*
 * Declares a scope text label type whose X and Y axis indexes can be read through native property
 * entry points. The managed class registers its native class name once through its static
 * constructor. Its axis-index overrides read through inherited getter helpers with 0 as the
 * fallback and pass every write straight to the base class. Its constructors forward unchanged to
 * DisplayTextLabel, so handle, container and copy semantics come from there.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.PlotLab.LocalImports
{
/// <summary>
/// Native accessors for the axis indexes; each takes the native instance handle as its first
/// argument.
/// </summary>
internal class ScopeTextLabel
{
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern System.Int32 SLDataDisplay_o_TSLScopeTextLabel_o_GetProperty_o_XAxisIndex(System.IntPtr _Instance);

	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern void SLDataDisplay_o_TSLScopeTextLabel_o_SetProperty_o_XAxisIndex(System.IntPtr _Instance, System.Int32 _Value);

	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern System.Int32 SLDataDisplay_o_TSLScopeTextLabel_o_GetProperty_o_YAxisIndex(System.IntPtr _Instance);

	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern void SLDataDisplay_o_TSLScopeTextLabel_o_SetProperty_o_YAxisIndex(System.IntPtr _Instance, System.Int32 _Value);
}
}


namespace Ixvotix.PlotLab
{
	[ToolboxItem(false)]
	[Description("Scope text label class.")]
	public class ScopeTextLabel : DisplayTextLabel
	{
		/// <summary>
		/// Calling it forces the static constructor to run, which registers the native name.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		static ScopeTextLabel()
		{
            // Lets a native class name resolve to this managed type.
            Vcl.TGlobalMap.RegisterVclName("TSLScopeTextLabel", "Ixvotix.PlotLab.ScopeTextLabel");
		}

		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
		[Description("Specifies the index of the X axis the element will be associated with.")]
		[Browsable( true )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public override System.Int32 XAxisIndex
		{
			get
			{
				// Falls back to 0 when the inherited helper has no value to return.
				return (int)__VCL_Getter_XAxisIndex( 0 );
			}

			set
			{
				// Writes are left entirely to the base implementation; only the reading side and
				// the designer attributes differ here.
				base.XAxisIndex = value;
			}
		}

		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
		[Description("Specifies the index of the Y axis the element will be associated with.")]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]
		public override System.Int32 YAxisIndex
		{
			get
			{
				// Same as XAxisIndex: 0 is the fallback when no value is available.
				return (int)__VCL_Getter_YAxisIndex( 0 );
			}

			set
			{
				base.YAxisIndex = value;
			}
		}

		public ScopeTextLabel() : base() 
		{
		}

		public ScopeTextLabel(Vcl.IVclContainer container) : base(container) 
		{
		}

		public ScopeTextLabel(Vcl.IVclContainer container, string property_name) : base(container, property_name) 
		{
		}

		public ScopeTextLabel(Vcl.IVclContainer container, string property_name, ScopeTextLabel other) : base(container, property_name, other) 
		{
		}

		public ScopeTextLabel(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle) 
		{
		}

		public ScopeTextLabel(Vcl.IVclContainer container, System.IntPtr handle, ScopeTextLabel other) : base(container, handle, other) 
		{
		}

		public ScopeTextLabel(System.IntPtr handle) : base(handle) 
		{
		}
	}
}
