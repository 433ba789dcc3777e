/*
 * Wraps the native TVLDrawContoursLayer object as a drawing layer that receives contour data
 * through a sink pin and holds three optional pen settings: inner contours, outer contours and
 * bounding rectangles. Construction runs _VCL_InitializeDefaults, which opens the native object,
 * calls the base setup, builds the three pen wrappers and the input pin, and registers the pin.
 * Each pen property is replaced in a fixed order: detach the old child, build the new wrapper from
 * the given value, then dispose the old one. Disposal unregisters the pin, releases the wrappers
 * and the pin, and calls the base last. The nested LocalImports class declares the native getters
 * and setters.
 */
namespace Ixvotix.VisionLab
{
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Layer drawing detected contours.")]
[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
public class DrawContoursLayer : Ixvotix.SignalLab.DrawLayer
{
	
	/// <summary>
	/// Runs once, before the type is first used, and records in the global map the native class
	/// name paired with this type's full name.
	/// </summary>
	static DrawContoursLayer()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLDrawContoursLayer", "Ixvotix.VisionLab.DrawContoursLayer" );
	}

	/// <summary>
	/// Has no body; calling it makes the runtime run the static constructor, and with it the name
	/// registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

#region VCL Implementation => include for code generation



	/// <summary>
	/// Null until _VCL_InitializeDefaults creates it; the property and the pin register and
	/// unregister methods read this field.
	/// </summary>
	private OpenWire.Proxy.SinkPin m_VCL_InputPin = null;

	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description( "The Contours Input Pin of the layer." )]
	[System.ComponentModel.Category( "OpenWire" )]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get
		{
			return m_VCL_InputPin;
		}

		set
		{
			// Stores a new sink pin built from the assigned value, not the value itself, and then
			// registers that new pin.
			m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
    		OpenWire.Proxy.Pin.OWPinRegister( InputPin );
		}
	}

	/// <summary>
	/// Created by _VCL_InitializeDefaults and replaced by the setter, never edited in place.
	/// </summary>
	private Ixvotix.SignalLab.OptionalPenProperty m_VCL_InnerContours = null;

	[System.ComponentModel.Description( "Specifies how the inner contours will be drawn." )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual Ixvotix.SignalLab.OptionalPenProperty InnerContours
	{
		get
		{
			return m_VCL_InnerContours;
		}

		set
		{
			// The old wrapper is captured, detached from this layer's children, and disposed only
			// after the new one is built from value, so the old object is still alive while the
			// constructor receives value.
			System.IDisposable __vcl_dispose_InnerContours = m_VCL_InnerContours;
			Remove_VCL_Child( m_VCL_InnerContours );
			m_VCL_InnerContours = new Ixvotix.SignalLab.OptionalPenProperty( this, "InnerContours", value );
			Vcl.VclProperty.DisposeElement(  ref __vcl_dispose_InnerContours );
		}
	}

	private Ixvotix.SignalLab.OptionalPenProperty m_VCL_OuterContours = null;

	[System.ComponentModel.Description( "Specifies how the outer contours will be drawn." )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual Ixvotix.SignalLab.OptionalPenProperty OuterContours
	{
		get
		{
			return m_VCL_OuterContours;
		}

		set
		{
			// Same sequence as InnerContours: detach the old wrapper, rebuild from value, then
			// dispose the old one.
			System.IDisposable __vcl_dispose_OuterContours = m_VCL_OuterContours;
			Remove_VCL_Child( m_VCL_OuterContours );
			m_VCL_OuterContours = new Ixvotix.SignalLab.OptionalPenProperty( this, "OuterContours", value );
			Vcl.VclProperty.DisposeElement(  ref __vcl_dispose_OuterContours );
		}
	}

	private Ixvotix.SignalLab.OptionalPenProperty m_VCL_BoundRectangles = null;

	[System.ComponentModel.Description( "Specifies how the bounding rectangles will be drawn." )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual Ixvotix.SignalLab.OptionalPenProperty BoundRectangles
	{
		get
		{
			return m_VCL_BoundRectangles;
		}

		set
		{
			// Same detach, rebuild, dispose sequence as the other pen properties.
			System.IDisposable __vcl_dispose_BoundRectangles = m_VCL_BoundRectangles;
			Remove_VCL_Child( m_VCL_BoundRectangles );
			m_VCL_BoundRectangles = new Ixvotix.SignalLab.OptionalPenProperty( this, "BoundRectangles", value );
			Vcl.VclProperty.DisposeElement(  ref __vcl_dispose_BoundRectangles );
		}
	}

	/// <summary>
	/// Registers this layer's pin before the base registers its own; _VCL_UnRegisterPins deletes it
	/// in the same order.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( InputPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Clears temporary storage in each pen wrapper before the base clears its own. All three
	/// wrappers must be non-null here, or a NullReferenceException follows; _VCL_InitializeDefaults
	/// guarantees this.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		m_VCL_InnerContours.VCL_DestroyIntStorge();
		m_VCL_OuterContours.VCL_DestroyIntStorge();
		m_VCL_BoundRectangles.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Returns at once while m_InUpdate is nonzero. Otherwise it reruns the full default setup and
	/// drops temporary storage unless FromAddRange is true.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate != ( 0 ) )
			return;

		_VCL_InitializeDefaults( false, false );
		if( !FromAddRange )
			VCL_DestroyIntStorge();
	}

	/// <summary>
	/// Passes from_default true to the base, and with m_InUpdate at 0 the third OpenVcl argument is
	/// true.
	/// </summary>
	public DrawContoursLayer() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	/// <summary>
	/// m_InUpdate is raised only for the setup, so the third OpenVcl argument reduces to
	/// m_FromDesignMode. A non-null root is passed as FormInitSection.
	/// </summary>
	public DrawContoursLayer( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public DrawContoursLayer( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	/// <summary>
	/// Raises m_InLayerUpdate rather than m_InUpdate during setup, and derives FormInitSection from
	/// root instead of the parameter.
	/// </summary>
	public DrawContoursLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}

	/// <summary>
	/// Only forwards to the base: no native object is opened and no pens or pin are created.
	/// </summary>
	protected DrawContoursLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	/// <summary>
	/// Returns the package handle; _VCL_InitializeDefaults makes the call but ignores the result.
	/// </summary>
	private static System.IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VisionLab.Package.Get_Package();
	}

	/// <summary>
	/// Opens the native object only when Opened is false, then calls the base with Opened true.
	/// This mirrors the flag this method uses to skip its own OpenVcl call.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( !Opened )
			OpenVcl( @"TVLDrawContoursLayer", FormInitSection, ( m_FromDesignMode ) || ( m_InUpdate == ( 0 ) ), true );
		base._VCL_InitializeDefaults( FormInitSection, true );
		// Each pen wrapper goes through the same detach, rebuild, dispose sequence as the setters,
		// so repeated calls from MakeVCLInstance release the previous wrappers.
		System.IDisposable __vcl_dispose_InnerContours = m_VCL_InnerContours;
		Remove_VCL_Child( m_VCL_InnerContours );
		m_VCL_InnerContours = new Ixvotix.SignalLab.OptionalPenProperty( this, "InnerContours" );
		Vcl.VclProperty.DisposeElement(  ref __vcl_dispose_InnerContours );
		System.IDisposable __vcl_dispose_OuterContours = m_VCL_OuterContours;
		Remove_VCL_Child( m_VCL_OuterContours );
		m_VCL_OuterContours = new Ixvotix.SignalLab.OptionalPenProperty( this, "OuterContours" );
		Vcl.VclProperty.DisposeElement(  ref __vcl_dispose_OuterContours );
		System.IDisposable __vcl_dispose_BoundRectangles = m_VCL_BoundRectangles;
		Remove_VCL_Child( m_VCL_BoundRectangles );
		m_VCL_BoundRectangles = new Ixvotix.SignalLab.OptionalPenProperty( this, "BoundRectangles" );
		Vcl.VclProperty.DisposeElement(  ref __vcl_dispose_BoundRectangles );
		// The input pin is built after the pens and registered immediately.
		m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( InputPin );
	}

	~DrawContoursLayer()
	{
		// Follows the finalizer convention of disposing with false.
		Dispose( false );
	}

	/// <summary>
	/// Unlike FindContours, every step here runs whether or not disposing is true. The pin is
	/// unregistered first, then the pens and the pin are released, and the base goes last.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
		Vcl.VclProperty.DisposeElement( ref m_VCL_InnerContours );
		Vcl.VclProperty.DisposeElement( ref m_VCL_OuterContours );
		Vcl.VclProperty.DisposeElement( ref m_VCL_BoundRectangles );
		Vcl.VclProperty.DisposeElement( ref m_VCL_InputPin );
		base.__INT_Disposed( disposing );
	}

#endregion


}

namespace LocalImports {
/// <summary>
/// Declares the native getters and setters for this layer's four properties. Each takes the native
/// instance pointer, and SetLastError lets callers read the native error code through
/// Marshal.GetLastWin32Error.
/// </summary>
internal class DrawContoursLayer
{
	[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
	public static extern System.IntPtr VLFindContours_o_TVLDrawContoursLayer_o_GetProperty_o_InputPin( System.IntPtr _Instance );
	[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
	public static extern void VLFindContours_o_TVLDrawContoursLayer_o_SetProperty_o_InputPin( System.IntPtr _Instance, System.IntPtr _Value );
	[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
	public static extern System.IntPtr VLFindContours_o_TVLDrawContoursLayer_o_GetProperty_o_InnerContours( System.IntPtr _Instance );
	[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
	public static extern void VLFindContours_o_TVLDrawContoursLayer_o_SetProperty_o_InnerContours( System.IntPtr _Instance, System.IntPtr _Value );
	[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
	public static extern System.IntPtr VLFindContours_o_TVLDrawContoursLayer_o_GetProperty_o_OuterContours( System.IntPtr _Instance );
	[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
	public static extern void VLFindContours_o_TVLDrawContoursLayer_o_SetProperty_o_OuterContours( System.IntPtr _Instance, System.IntPtr _Value );
	[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
	public static extern System.IntPtr VLFindContours_o_TVLDrawContoursLayer_o_GetProperty_o_BoundRectangles( System.IntPtr _Instance );
	[System.Runtime.InteropServices.DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
	public static extern void VLFindContours_o_TVLDrawContoursLayer_o_SetProperty_o_BoundRectangles( System.IntPtr _Instance, System.IntPtr _Value );
}
} // Ixvotix.VisionLab.LocalImports
}
