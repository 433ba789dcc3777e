/*
 * Wraps a native display component as a VclProperty with no members of its own, so each
 * constructor only forwards its arguments to the base, and the static constructor registers the
 * class-name mapping before the type is first used.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Vcl;

#pragma warning disable 109, 114, 219, 429, 168, 162

namespace Ixvotix.PlotLab
{
[ToolboxItem( false )]
[Description("Basic abstract class for visual display components.")]
public class DisplayComponent : VclProperty
{
	/// <summary>
	/// The body is empty, but calling this static method runs the static constructor, and with it
	/// the registration, if it has not run yet.
	/// </summary>
	public static void ____ForceInit____() {}

    static DisplayComponent()
    {
        // Maps the native class name to this wrapper type.
        TGlobalMap.RegisterVclName("TSLDisplayComponent","Ixvotix.PlotLab.DisplayComponent");
    }

	/// <summary>
	/// Builds the wrapper with neither a container nor a handle.
	/// </summary>
	public DisplayComponent()
	{
	}

    public DisplayComponent( IVclContainer container ) : base (container)
    {
    }

    public DisplayComponent( IVclContainer container, string property_name ) : base (container, property_name)
    {
    }

    public DisplayComponent( IVclContainer container, string property_name, DisplayComponent other ) : base (container, property_name, other)
    {
    }

    public DisplayComponent( IVclContainer container, IntPtr handle ) : base (container,handle)
    {
    }
    public DisplayComponent( IVclContainer container, IntPtr handle,  DisplayComponent other ) : base (container, handle, other)
    {
    }

    public DisplayComponent(IntPtr handle) : base(handle)
    {    }
}
}
