/*
 * Exposes four axis-zoom toolbar button settings (zoom in, zoom out, zoom off, zoom one direction)
 * as designer-editable properties of a native toolbar-buttons object. Every constructor runs its
 * base constructor and then _VCL_InitMembers. That call gives each of the four fields a
 * DisplayToolBarButton parented to this instance and named after its property, seeded from another
 * instance when one is passed. Property setters swap in a fresh wrapper built from the assigned
 * value. VCL_DestroyIntStorage and __INT_Disposed walk the same four fields before deferring to
 * the base class. The nested LocalImports class declares the native entry points for the four
 * properties.
 */
namespace Ixvotix.PlotLab
{
using Ixvotix;

/// <summary>
/// The static constructor registers this type under a native class name, and ToolboxItem(false)
/// keeps it out of the designer toolbox.
/// </summary>
[System.ComponentModel.Description( "Axis toolbar button settings." )]
[System.ComponentModel.ToolboxItem(false)]
public class AxisToolBarButtons : Ixvotix.PlotLab.BasicDisplayToolBarButtons
{
	/// <summary>
	/// Backing wrapper for ZoomIn. Every constructor assigns it, so it is non-null once
	/// construction returns.
	/// </summary>
	DisplayToolBarButton __m_VCL_ZoomIn;
	/// <summary>
	/// The designer shows this property, serializes it, and edits it through the named local
	/// property editor.
	/// </summary>
	[System.ComponentModel.Description( "Specifies the \"Zoom In\" button settings." )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual DisplayToolBarButton ZoomIn
	{
		get
		{
			return __m_VCL_ZoomIn; 
		}
		set
		{
			// The old wrapper is held in a local so it can still be disposed after the field
			// points at its replacement.
			System.IDisposable VCLProperty_Old = __m_VCL_ZoomIn;
			Remove_VCL_Child( __m_VCL_ZoomIn );
			// The field gets a new wrapper built from this parent, the property name and the
			// assigned value, so it never holds the caller's object itself.
			__m_VCL_ZoomIn = new Ixvotix.PlotLab.DisplayToolBarButton( this, "ZoomIn", value );
			Vcl.VclProperty.DisposeElement( ref VCLProperty_Old );
			// The assigned object is disposed once the new wrapper exists, so a caller must not
			// keep using an instance after assigning it here.
			value.Dispose();
		}
	}
	DisplayToolBarButton __m_VCL_ZoomOut;
	[System.ComponentModel.Description( "Specifies the \"Zoom Out\" button settings." )]
	[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	public virtual DisplayToolBarButton ZoomOut
	{
		get
		{
			return __m_VCL_ZoomOut; 
		}
		set
		{
			// Same replace-then-dispose sequence as ZoomIn: keep the old wrapper, detach it, build
			// the new one from value, then dispose both the old wrapper and value.
			System.IDisposable VCLProperty_Old = __m_VCL_ZoomOut;
			Remove_VCL_Child( __m_VCL_ZoomOut );
			__m_VCL_ZoomOut = new Ixvotix.PlotLab.DisplayToolBarButton( this, "ZoomOut", value );
			Vcl.VclProperty.DisposeElement( ref VCLProperty_Old );
			value.Dispose();
		}
	}
	DisplayToolBarButton __m_VCL_ZoomOff;
	[System.ComponentModel.Description( "Specifies the \"Zoom Off\" button settings." )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	public virtual DisplayToolBarButton ZoomOff
	{
		get
		{
			return __m_VCL_ZoomOff; 
		}
		set
		{
			// As with ZoomIn, the field ends up holding a wrapper named "ZoomOff" and parented to
			// this object, never the object passed in.
			System.IDisposable VCLProperty_Old = __m_VCL_ZoomOff;
			Remove_VCL_Child( __m_VCL_ZoomOff );
			__m_VCL_ZoomOff = new Ixvotix.PlotLab.DisplayToolBarButton( this, "ZoomOff", value );
			Vcl.VclProperty.DisposeElement( ref VCLProperty_Old );
			value.Dispose();
		}
	}
	DisplayToolBarButton __m_VCL_ZoomOneDir;
	[System.ComponentModel.Description( "Specifies the \"Zoom One Direction\" button settings." )]
	[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	public virtual DisplayToolBarButton ZoomOneDir
	{
		get
		{
			return __m_VCL_ZoomOneDir; 
		}
		set
		{
			System.IDisposable VCLProperty_Old = __m_VCL_ZoomOneDir;
			Remove_VCL_Child( __m_VCL_ZoomOneDir );
			__m_VCL_ZoomOneDir = new Ixvotix.PlotLab.DisplayToolBarButton( this, "ZoomOneDir", value );
			Vcl.VclProperty.DisposeElement( ref VCLProperty_Old );
			value.Dispose();
		}
	}
	/// <summary>
	/// Forwards storage teardown to each of the four child buttons before the base class tears down
	/// its own. It reads the fields directly, so it expects them still assigned.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__m_VCL_ZoomIn.VCL_DestroyIntStorage();
		__m_VCL_ZoomOut.VCL_DestroyIntStorage();
		__m_VCL_ZoomOff.VCL_DestroyIntStorage();
		__m_VCL_ZoomOneDir.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}
	//---------- Constructors ---------------
	void _VCL_InitMembers( Vcl.IVclContainer container, AxisToolBarButtons other )
	{
		// With a source instance, each button is built from the matching button of other; without
		// one, each button is built with only this parent and its property name.
		if( other != null )
		{
			__m_VCL_ZoomIn = new Ixvotix.PlotLab.DisplayToolBarButton( this, "ZoomIn", other.ZoomIn );
			__m_VCL_ZoomOut = new Ixvotix.PlotLab.DisplayToolBarButton( this, "ZoomOut", other.ZoomOut );
			__m_VCL_ZoomOff = new Ixvotix.PlotLab.DisplayToolBarButton( this, "ZoomOff", other.ZoomOff );
			__m_VCL_ZoomOneDir = new Ixvotix.PlotLab.DisplayToolBarButton( this, "ZoomOneDir", other.ZoomOneDir );
		}
		else
		{
			__m_VCL_ZoomIn = new Ixvotix.PlotLab.DisplayToolBarButton( this, "ZoomIn" );
			__m_VCL_ZoomOut = new Ixvotix.PlotLab.DisplayToolBarButton( this, "ZoomOut" );
			__m_VCL_ZoomOff = new Ixvotix.PlotLab.DisplayToolBarButton( this, "ZoomOff" );
			__m_VCL_ZoomOneDir = new Ixvotix.PlotLab.DisplayToolBarButton( this, "ZoomOneDir" );
		}
	}
	/// <summary>
	/// Every constructor below calls _VCL_InitMembers after its base constructor, passing other
	/// only in the copying overloads, so all four buttons exist once any constructor returns.
	/// </summary>
	public AxisToolBarButtons() : 
		base()
	{
		_VCL_InitMembers( null, null );
	}
	public AxisToolBarButtons( Vcl.IVclContainer container ) : 
		base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public AxisToolBarButtons( Vcl.IVclContainer container, string property_name ) : 
		base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	public AxisToolBarButtons( Vcl.IVclContainer container, string property_name, AxisToolBarButtons other ) : 
		base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	public AxisToolBarButtons( Vcl.IVclContainer container, System.IntPtr handle ) : 
		base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	public AxisToolBarButtons( Vcl.IVclContainer container, System.IntPtr handle, AxisToolBarButtons other ) : 
		base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}
	/// <summary>
	/// Wraps an existing native object by handle, with no container.
	/// </summary>
	public AxisToolBarButtons( System.IntPtr handle ) : 
		base( handle )
	{
		_VCL_InitMembers( null, null );
	}
	/// <summary>
	/// Runs once before the type is first used, mapping the native class name to this managed type
	/// name in the global registry.
	/// </summary>
	static AxisToolBarButtons()
	{
		Vcl.TGlobalMap.RegisterVclName("TSLAxisToolBarButtons", "Ixvotix.PlotLab.AxisToolBarButtons");
	}
	/// <summary>
	/// Has no body; calling it is enough to make the runtime run the static constructor, and so the
	/// name registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	/// <summary>
	/// Finalizer path: disposes with disposing set to false.
	/// </summary>
	~AxisToolBarButtons()
	{
		Dispose( false );
	}
	/// <summary>
	/// Disposes the four child wrappers through the shared helper, then lets the base class finish
	/// its own disposal.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		Vcl.VclProperty.DisposeElement( ref __m_VCL_ZoomIn );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_ZoomOut );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_ZoomOff );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_ZoomOneDir );
		base.__INT_Disposed( disposing );
	}
}

namespace LocalImports
{
using System;
using System.Runtime.InteropServices;
/// <summary>
/// P/Invoke declarations for the native ZoomIn, ZoomOut, ZoomOff and ZoomOneDir accessors. Each
/// takes the native instance handle; getters return the child object's handle and setters take one.
/// SetLastError makes the marshaler keep the native error code for Marshal.GetLastWin32Error.
/// </summary>
internal class AxisToolBarButtons
{
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLAxisToolBarButtons_o_GetProperty_o_ZoomIn", SetLastError = true)]
extern public static IntPtr SLDisplayToolBar_o_TSLAxisToolBarButtons_o_GetProperty_o_ZoomIn( IntPtr _Instance );
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLAxisToolBarButtons_o_SetProperty_o_ZoomIn", SetLastError = true)]
extern public static void SLDisplayToolBar_o_TSLAxisToolBarButtons_o_SetProperty_o_ZoomIn( IntPtr _Instance, IntPtr _Value );
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLAxisToolBarButtons_o_GetProperty_o_ZoomOut", SetLastError = true)]
extern public static IntPtr SLDisplayToolBar_o_TSLAxisToolBarButtons_o_GetProperty_o_ZoomOut( IntPtr _Instance );
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLAxisToolBarButtons_o_SetProperty_o_ZoomOut", SetLastError = true)]
extern public static void SLDisplayToolBar_o_TSLAxisToolBarButtons_o_SetProperty_o_ZoomOut( IntPtr _Instance, IntPtr _Value );
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLAxisToolBarButtons_o_GetProperty_o_ZoomOff", SetLastError = true)]
extern public static IntPtr SLDisplayToolBar_o_TSLAxisToolBarButtons_o_GetProperty_o_ZoomOff( IntPtr _Instance );
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLAxisToolBarButtons_o_SetProperty_o_ZoomOff", SetLastError = true)]
extern public static void SLDisplayToolBar_o_TSLAxisToolBarButtons_o_SetProperty_o_ZoomOff( IntPtr _Instance, IntPtr _Value );
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLAxisToolBarButtons_o_GetProperty_o_ZoomOneDir", SetLastError = true)]
extern public static IntPtr SLDisplayToolBar_o_TSLAxisToolBarButtons_o_GetProperty_o_ZoomOneDir( IntPtr _Instance );
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLAxisToolBarButtons_o_SetProperty_o_ZoomOneDir", SetLastError = true)]
extern public static void SLDisplayToolBar_o_TSLAxisToolBarButtons_o_SetProperty_o_ZoomOneDir( IntPtr _Instance, IntPtr _Value );
}
}
}
