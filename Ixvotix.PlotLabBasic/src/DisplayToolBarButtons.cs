/*
 * Holds the settings for the toolbar of a plot display: fourteen single buttons and one collection
 * of custom buttons, each a child object owned by this instance. Every constructor runs its base
 * constructor, then InitMembers, which builds each child either from the matching child of another
 * instance or with default settings. Each property setter replaces its child by building a new one
 * under this container, then disposes both the old child and the value that was passed in.
 * VCL_DestroyIntStorage and __INT_Disposed walk the same fifteen children and then hand off to the
 * base class; the finalizer enters disposal with false.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.PlotLab
{

/// <summary> Class containing all toolbar buttons. </summary>
[ToolboxItem(false)]
[Description( "Display toolbar button settings." )]
public class DisplayToolBarButtons : BasicDisplayToolBarButtons
{
	/// <summary>
	/// Each button field is set once by InitMembers, replaced only through its property setter and
	/// released in __INT_Disposed, so outside code never sees it null while the object is alive.
	/// </summary>
	private DisplayToolBarButton m_Setup;
	private DisplayToolBarButton m_Run;
	private DisplayToolBarButton m_Hold;
	private DisplayToolBarButton m_ZoomOff;
	private DisplayToolBarButton m_ZoomPrevious;
	private DisplayToolBarButton m_ZoomNext;
	private DisplayToolBarButton m_ZoomIn;
	private DisplayToolBarButton m_ZoomOut;
	private DisplayToolBarButton m_ZoomMode;
	private DisplayToolBarButton m_PanMode;
	private DisplayToolBarButton m_XYZoomOn;
	private DisplayToolBarButton m_Copy;
	private DisplayToolBarButton m_Print;
	private DisplayToolBarButton m_Save;
	/// <summary>
	/// The custom buttons live in a collection rather than a single button, but they follow the
	/// same ownership rules as the fixed buttons above.
	/// </summary>
	private CustomDisplayToolBarButtons m_Custom;

	/// <summary>
	/// The static constructor runs once, before this type is first used, and registers the Vcl
	/// class name string against this .NET type name so the mapping exists before any instance is
	/// built.
	/// </summary>
	static DisplayToolBarButtons()
	{
		TGlobalMap.RegisterVclName( "TSLDisplayToolBarButtons", "Ixvotix.PlotLab.DisplayToolBarButtons" );
	}

	/// <summary>
	/// The body is empty on purpose: calling any static member forces the static constructor to
	/// run, so this is a way to make the name registration happen at a chosen moment.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	/// <summary> Specifies the "Setup" button settings. </summary>
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Description( "Specifies the \"Setup\" button settings." )]
	public virtual DisplayToolBarButton Setup
	{
		get { return m_Setup; }
		// The value passed in must not be null, because the setter calls Dispose on it; after the
		// assignment the caller's object is disposed and must not be used again.
		set
		{
			// The old child is held in a local so it can be disposed after the new child is
			// stored, because Remove_VCL_Child and the field assignment both still refer to the
			// old one.
			IDisposable oldValue = m_Setup;
			// The old child is detached from this container before a new child with the same
			// property name is created under it.
			Remove_VCL_Child( m_Setup );
			// The new child is built with this instance as its container and the fixed name
			// "Setup", the same name InitMembers uses, so a replaced button keeps the identity of
			// the one it replaces.
			m_Setup = new DisplayToolBarButton( this, "Setup", value );
			// Disposal of the old child happens only after the field already points at the new
			// child, so the property never returns a disposed button.
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			// The argument is released here; only the child created on the line above stays owned
			// by this instance.
			value.Dispose();
		}
	}

	/// <summary> Specifies the "Resume" button settings. </summary>
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Description( "Specifies the \"Resume\" button settings." )]
	public virtual DisplayToolBarButton Run
	{
		get { return m_Run; }
		// Follows the Setup setter step for step, with the property name "Run"; the property is
		// described as "Resume" but stored under "Run".
		set
		{
			IDisposable oldValue = m_Run;
			Remove_VCL_Child( m_Run );
			m_Run = new DisplayToolBarButton( this, "Run", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary> Specifies the "Hold" button settings. </summary>
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Description( "Specifies the \"Hold\" button settings." )]
	public virtual DisplayToolBarButton Hold
	{
		get { return m_Hold; }
		// Same replace, dispose-old, dispose-argument sequence as Setup, under the name "Hold".
		set
		{
			IDisposable oldValue = m_Hold;
			Remove_VCL_Child( m_Hold );
			m_Hold = new DisplayToolBarButton( this, "Hold", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary> Specifies the "Zoom Off" button settings. </summary>
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Description( "Specifies the \"Zoom Off\" button settings." )]
	public virtual DisplayToolBarButton ZoomOff
	{
		get { return m_ZoomOff; }
		// Same sequence as Setup under the name "ZoomOff"; the name string must match the one used
		// in InitMembers.
		set
		{
			IDisposable oldValue = m_ZoomOff;
			Remove_VCL_Child( m_ZoomOff );
			m_ZoomOff = new DisplayToolBarButton( this, "ZoomOff", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary> Specifies the "Previous Zoom" button settings. </summary>
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Description( "Specifies the \"Previous Zoom\" button settings." )]
	public virtual DisplayToolBarButton ZoomPrevious
	{
		get { return m_ZoomPrevious; }
		// Same sequence as Setup under the name "ZoomPrevious".
		set
		{
			IDisposable oldValue = m_ZoomPrevious;
			Remove_VCL_Child( m_ZoomPrevious );
			m_ZoomPrevious = new DisplayToolBarButton( this, "ZoomPrevious", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary> Specifies the "Next Zoom" button settings. </summary>
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Description( "Specifies the \"Next Zoom\" button settings." )]
	public virtual DisplayToolBarButton ZoomNext
	{
		get { return m_ZoomNext; }
		// Same sequence as Setup under the name "ZoomNext".
		set
		{
			IDisposable oldValue = m_ZoomNext;
			Remove_VCL_Child( m_ZoomNext );
			m_ZoomNext = new DisplayToolBarButton( this, "ZoomNext", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary> Specifies the "Zoom In" button settings. </summary>
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Description( "Specifies the \"Zoom In\" button settings." )]
	public virtual DisplayToolBarButton ZoomIn
	{
		get { return m_ZoomIn; }
		// Same sequence as Setup under the name "ZoomIn".
		set
		{
			IDisposable oldValue = m_ZoomIn;
			Remove_VCL_Child( m_ZoomIn );
			m_ZoomIn = new DisplayToolBarButton( this, "ZoomIn", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary> Specifies the "Zoom Out" button settings. </summary>
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Description( "Specifies the \"Zoom Out\" button settings." )]
	public virtual DisplayToolBarButton ZoomOut
	{
		get { return m_ZoomOut; }
		// Same sequence as Setup under the name "ZoomOut".
		set
		{
			IDisposable oldValue = m_ZoomOut;
			Remove_VCL_Child( m_ZoomOut );
			m_ZoomOut = new DisplayToolBarButton( this, "ZoomOut", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary> Specifies the "Zoom Mode" button settings. </summary>
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Description( "Specifies the \"Zoom Mode\" button settings." )]
	public virtual DisplayToolBarButton ZoomMode
	{
		get { return m_ZoomMode; }
		// Same sequence as Setup under the name "ZoomMode".
		set
		{
			IDisposable oldValue = m_ZoomMode;
			Remove_VCL_Child( m_ZoomMode );
			m_ZoomMode = new DisplayToolBarButton( this, "ZoomMode", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary> Specifies the "Pan Mode" button settings. </summary>
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Description( "Specifies the \"Pan Mode\" button settings." )]
	public virtual DisplayToolBarButton PanMode
	{
		get { return m_PanMode; }
		// Same sequence as Setup under the name "PanMode".
		set
		{
			IDisposable oldValue = m_PanMode;
			Remove_VCL_Child( m_PanMode );
			m_PanMode = new DisplayToolBarButton( this, "PanMode", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary> Specifies the "Bidirectional Zoom" button settings. </summary>
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Description( "Specifies the \"Bidirectional Zoom\" button settings." )]
	public virtual DisplayToolBarButton XYZoomOn
	{
		get { return m_XYZoomOn; }
		// Same sequence as Setup under the name "XYZoomOn", although the description calls it the
		// "Bidirectional Zoom" button.
		set
		{
			IDisposable oldValue = m_XYZoomOn;
			Remove_VCL_Child( m_XYZoomOn );
			m_XYZoomOn = new DisplayToolBarButton( this, "XYZoomOn", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary> Specifies the "Copy" button settings. </summary>
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Description( "Specifies the \"Copy\" button settings." )]
	public virtual DisplayToolBarButton Copy
	{
		get { return m_Copy; }
		// Same sequence as Setup under the name "Copy".
		set
		{
			IDisposable oldValue = m_Copy;
			Remove_VCL_Child( m_Copy );
			m_Copy = new DisplayToolBarButton( this, "Copy", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary> Specifies the "Print" button settings. </summary>
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Description( "Specifies the \"Print\" button settings." )]
	public virtual DisplayToolBarButton Print
	{
		get { return m_Print; }
		// Same sequence as Setup under the name "Print".
		set
		{
			IDisposable oldValue = m_Print;
			Remove_VCL_Child( m_Print );
			m_Print = new DisplayToolBarButton( this, "Print", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary> Specifies the "Save" button settings. </summary>
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Description( "Specifies the \"Save\" button settings." )]
	public virtual DisplayToolBarButton Save
	{
		get { return m_Save; }
		// Same sequence as Setup under the name "Save".
		set
		{
			IDisposable oldValue = m_Save;
			Remove_VCL_Child( m_Save );
			m_Save = new DisplayToolBarButton( this, "Save", value );
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			value.Dispose();
		}
	}

	/// <summary> Specifies the custom toolbar buttons. </summary>
	[Browsable(true)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
	[Description( "Specifies the custom toolbar buttons." )]
	public virtual CustomDisplayToolBarButtons Custom
	{
		get { return m_Custom; }
		// Works like the button setters, but the argument is disposed through the
		// VclBasicPersistentCollection type, so the call binds to that type's Dispose member.
		set
		{
			IDisposable oldValue = m_Custom;
			Remove_VCL_Child( m_Custom );
			m_Custom = new CustomDisplayToolBarButtons( this, "Custom", value );
			// The old collection is disposed only after m_Custom already holds its replacement.
			VclProperty.DisposeElement<IDisposable>( ref oldValue );
			((VclBasicPersistentCollection)value).Dispose();
		}
	}

	/// <summary>
	/// Every child is told to destroy its internal storage before the base class does the same for
	/// this object, so the children go first and the parent last; the custom collection is called
	/// through the VclBasicPersistentCollection type, as in its setter.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		m_Setup.VCL_DestroyIntStorage();
		m_Run.VCL_DestroyIntStorage();
		m_Hold.VCL_DestroyIntStorage();
		m_ZoomOff.VCL_DestroyIntStorage();
		m_ZoomPrevious.VCL_DestroyIntStorage();
		m_ZoomNext.VCL_DestroyIntStorage();
		m_ZoomIn.VCL_DestroyIntStorage();
		m_ZoomOut.VCL_DestroyIntStorage();
		m_ZoomMode.VCL_DestroyIntStorage();
		m_PanMode.VCL_DestroyIntStorage();
		m_XYZoomOn.VCL_DestroyIntStorage();
		m_Copy.VCL_DestroyIntStorage();
		m_Print.VCL_DestroyIntStorage();
		m_Save.VCL_DestroyIntStorage();
		((VclBasicPersistentCollection)m_Custom).VCL_DestroyIntStorage();
		// The base call comes last, after all fifteen children have been handled.
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Every constructor calls this after its base constructor has run, so the children are created
	/// under an already initialised parent.
	/// </summary>
	private void InitMembers( IVclContainer container, DisplayToolBarButtons other )
	{
		// With a source instance, each child is built from the matching child of other, using the
		// same property names as the setters.
		if( !ReferenceEquals( other, null ))
		{
			m_Setup = new DisplayToolBarButton( this, "Setup", other.Setup );
			m_Run = new DisplayToolBarButton( this, "Run", other.Run );
			m_Hold = new DisplayToolBarButton( this, "Hold", other.Hold );
			m_ZoomOff = new DisplayToolBarButton( this, "ZoomOff", other.ZoomOff );
			m_ZoomPrevious = new DisplayToolBarButton( this, "ZoomPrevious", other.ZoomPrevious );
			m_ZoomNext = new DisplayToolBarButton( this, "ZoomNext", other.ZoomNext );
			m_ZoomIn = new DisplayToolBarButton( this, "ZoomIn", other.ZoomIn );
			m_ZoomOut = new DisplayToolBarButton( this, "ZoomOut", other.ZoomOut );
			m_ZoomMode = new DisplayToolBarButton( this, "ZoomMode", other.ZoomMode );
			m_PanMode = new DisplayToolBarButton( this, "PanMode", other.PanMode );
			m_XYZoomOn = new DisplayToolBarButton( this, "XYZoomOn", other.XYZoomOn );
			m_Copy = new DisplayToolBarButton( this, "Copy", other.Copy );
			m_Print = new DisplayToolBarButton( this, "Print", other.Print );
			m_Save = new DisplayToolBarButton( this, "Save", other.Save );
			m_Custom = new CustomDisplayToolBarButtons( this, "Custom", other.Custom );
			// The early return keeps the default construction below from overwriting the children
			// just built from other.
			return;
		}

		// Without a source instance, each child is created with only this container and its
		// property name, giving default settings.
		m_Setup = new DisplayToolBarButton( this, "Setup" );
		m_Run = new DisplayToolBarButton( this, "Run" );
		m_Hold = new DisplayToolBarButton( this, "Hold" );
		m_ZoomOff = new DisplayToolBarButton( this, "ZoomOff" );
		m_ZoomPrevious = new DisplayToolBarButton( this, "ZoomPrevious" );
		m_ZoomNext = new DisplayToolBarButton( this, "ZoomNext" );
		m_ZoomIn = new DisplayToolBarButton( this, "ZoomIn" );
		m_ZoomOut = new DisplayToolBarButton( this, "ZoomOut" );
		m_ZoomMode = new DisplayToolBarButton( this, "ZoomMode" );
		m_PanMode = new DisplayToolBarButton( this, "PanMode" );
		m_XYZoomOn = new DisplayToolBarButton( this, "XYZoomOn" );
		m_Copy = new DisplayToolBarButton( this, "Copy" );
		m_Print = new DisplayToolBarButton( this, "Print" );
		m_Save = new DisplayToolBarButton( this, "Save" );
		m_Custom = new CustomDisplayToolBarButtons( this, "Custom" );
	}

	/// <summary>
	/// Used without a container; InitMembers still creates all fifteen children.
	/// </summary>
	public DisplayToolBarButtons()
	{
		InitMembers( null, null );
	}

	/// <summary>
	/// The container goes to the base constructor, and the children are then built with default
	/// settings.
	/// </summary>
	public DisplayToolBarButtons( IVclContainer container ) : base( container )
	{
		InitMembers( container, null );
	}

	public DisplayToolBarButtons( IVclContainer container, string property_name ) : base( container, property_name )
	{
		InitMembers( container, null );
	}

	/// <summary>
	/// This form and the handle form that also takes other are the only constructors that pass a
	/// source instance, so only these two build children from other.
	/// </summary>
	public DisplayToolBarButtons( IVclContainer container, string property_name, DisplayToolBarButtons other ) : base( container, property_name, other )
	{
		InitMembers( container, other );
	}

	/// <summary>
	/// The handle goes to the base constructor, and the children are built with default settings.
	/// </summary>
	public DisplayToolBarButtons( IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		InitMembers( container, null );
	}

	public DisplayToolBarButtons( IVclContainer container, IntPtr handle, DisplayToolBarButtons other ) : base( container, handle, other )
	{
		InitMembers( container, other );
	}

	/// <summary>
	/// Takes only a handle, so no container is passed on and the children get default settings.
	/// </summary>
	public DisplayToolBarButtons( IntPtr handle ) : base( handle )
	{
		InitMembers( null, null );
	}

	/// <summary>
	/// Runs only if the object was never disposed explicitly, and passes false to show that
	/// disposal came from the finalizer.
	/// </summary>
	~DisplayToolBarButtons()
	{
		Dispose( false );
	}

	/// <summary>
	/// Each child is released through VclProperty.DisposeElement by reference, in the same order as
	/// the fields are declared, and the custom collection comes last.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		VclProperty.DisposeElement<DisplayToolBarButton>( ref m_Setup );
		VclProperty.DisposeElement<DisplayToolBarButton>( ref m_Run );
		VclProperty.DisposeElement<DisplayToolBarButton>( ref m_Hold );
		VclProperty.DisposeElement<DisplayToolBarButton>( ref m_ZoomOff );
		VclProperty.DisposeElement<DisplayToolBarButton>( ref m_ZoomPrevious );
		VclProperty.DisposeElement<DisplayToolBarButton>( ref m_ZoomNext );
		VclProperty.DisposeElement<DisplayToolBarButton>( ref m_ZoomIn );
		VclProperty.DisposeElement<DisplayToolBarButton>( ref m_ZoomOut );
		VclProperty.DisposeElement<DisplayToolBarButton>( ref m_ZoomMode );
		VclProperty.DisposeElement<DisplayToolBarButton>( ref m_PanMode );
		VclProperty.DisposeElement<DisplayToolBarButton>( ref m_XYZoomOn );
		VclProperty.DisposeElement<DisplayToolBarButton>( ref m_Copy );
		VclProperty.DisposeElement<DisplayToolBarButton>( ref m_Print );
		VclProperty.DisposeElement<DisplayToolBarButton>( ref m_Save );
		VclProperty.DisposeElement<CustomDisplayToolBarButtons>( ref m_Custom );
		// The base class is asked to finish disposal only after all of this object's children have
		// been released.
		base.__INT_Disposed( disposing );
	}
}
}
