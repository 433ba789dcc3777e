/*
 * Adds no members of its own to OptionalView. It registers the native class name against this .NET
 * type and passes every constructor overload unchanged to the base, so container, property name,
 * handle and copy-source handling all live in OptionalView.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.PlotLab
{
	[Description("Base abstract class for optional axis.")]
	[ToolboxItem(false)]
	public class OptionalAxis : OptionalView
	{
    static OptionalAxis()
    {
       TGlobalMap.RegisterVclName("TSLOptionalAxis", "Ixvotix.PlotLab.OptionalAxis" );
    }

    /// <summary>
    /// Has no body. A call makes sure the static constructor, and with it the name registration,
    /// has run.
    /// </summary>
    public static void ____ForceInit____()
    {
    }
        public OptionalAxis()
        : base()
        {
        }
        public OptionalAxis( IVclContainer container )
        : base( container )
        {
        }
        public OptionalAxis( IVclContainer container, string property_name )
        : base( container, property_name )
        {
        }
        public OptionalAxis( IVclContainer container, string property_name, OptionalAxis other )
        : base( container, property_name, other )
        {
        }
        public OptionalAxis( IVclContainer container, IntPtr handle )
        : base( container, handle )
        {
        }
        public OptionalAxis( IVclContainer container, IntPtr handle, OptionalAxis other )
        : base( container, handle, other )
        {
        }
        public OptionalAxis( IntPtr handle )
        : base( handle )
        {
        }
	};
}
