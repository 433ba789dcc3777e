/*
 * Declares the input pin type over VSTPin. Its static constructor maps the native class name to
 * this managed type, and each constructor passes its arguments straight to the matching base
 * constructor without adding state of its own.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
[ToolboxItem(false)]
#pragma warning disable CS1591
[Description("VST PlugIn input pin class.")]
public class VSTInputPin : VSTPin
#pragma warning restore CS1591
{
	static VSTInputPin()
	{
		Vcl.TGlobalMap.RegisterVclName( "TALVSTInputPin", "Ixvotix.AudioLab.VSTInputPin" );
	}

	/// <summary>
	/// This hides VSTPin.____ForceInit____, so calling it through this type runs this class's
	/// static constructor and registers the input pin name.
	/// </summary>
	public static new void ____ForceInit____() { ; }

	public VSTInputPin(){;}
	public VSTInputPin(Vcl.IVclContainer container) : base(container) { ; }
	public VSTInputPin(Vcl.IVclContainer container, string property_name) : base(container, property_name) { ; }
	/// <summary>
	/// Here other is typed as VSTInputPin, so this overload and the handle-based one below only
	/// copy from another input pin.
	/// </summary>
	public VSTInputPin(Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.VSTInputPin other):base(container, property_name, other ) { ; }
	public VSTInputPin(Vcl.IVclContainer container, IntPtr handle) : base(container, handle) { ; }
	public VSTInputPin(Vcl.IVclContainer container, IntPtr handle, Ixvotix.AudioLab.VSTInputPin other):base(container, handle, other ) { ; }
	
	public VSTInputPin( IntPtr handle ) : base(handle) { ; }
}

}
