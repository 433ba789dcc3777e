/*
 * Adds to the level display view one owned LevelAxis child object. Each constructor builds it
 * through _VCL_InitMembers, either new or copied from another view's axis. Replacing the axis,
 * clearing its buffered storage and disposing it each deal with the axis first and then call the
 * base class, which handles its own members the same way.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Vcl;

namespace Ixvotix.PlotLab
{
[Description("Basic abstract class for level display views.")]
[ToolboxItem(false)]
public class AxisDisplayLevelView : BasicLevelDisplayLevelView
{
    /// <summary>
    /// Owned axis child object. Every constructor sets it, only the Axis setter replaces it, and
    /// __INT_Disposed releases it.
    /// </summary>
    LevelAxis __m_VCL_Axis;
    [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [Description("The axis of the level view.")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable( true )]
    public virtual LevelAxis Axis
    {
		get { return __m_VCL_Axis; }
        // The assigned object is not kept. Its settings are copied into a new LevelAxis owned by
        // this view, the old axis is detached and disposed, and then the caller's object is
        // disposed as well, so it must not be used after the assignment.
        set
        {
            IDisposable oldValue = __m_VCL_Axis;
			Remove_VCL_Child( __m_VCL_Axis );
			__m_VCL_Axis = new Ixvotix.PlotLab.LevelAxis( this, "Axis", value );
            VclProperty.DisposeElement( ref oldValue );

			value.Dispose();
        }
    }

    /// <summary>
    /// Clears the axis's buffered storage before the base class clears its own.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __m_VCL_Axis.VCL_DestroyIntStorage();

        base.VCL_DestroyIntStorage();
    }
    void _VCL_InitMembers( Vcl.IVclContainer container, AxisDisplayLevelView other )
    {
		// With a source view, the new axis is built from that view's axis; without one, it starts
		// with its own defaults.
		if( other != null )
		{
			__m_VCL_Axis = new Ixvotix.PlotLab.LevelAxis( this, "Axis", other.Axis );
		}
		else
		{
			__m_VCL_Axis = new Ixvotix.PlotLab.LevelAxis( this, "Axis" );
		}
	}

	public AxisDisplayLevelView()
    {
		_VCL_InitMembers( null, null );
    }
	public AxisDisplayLevelView( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public AxisDisplayLevelView( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	public AxisDisplayLevelView( Vcl.IVclContainer container, string property_name, AxisDisplayLevelView other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	public AxisDisplayLevelView( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
        _VCL_InitMembers( container, null );
	}
	public AxisDisplayLevelView( Vcl.IVclContainer container, System.IntPtr handle, AxisDisplayLevelView other ) : base( container, handle, other )
	{
        _VCL_InitMembers( container, other );
	}
	public AxisDisplayLevelView( System.IntPtr handle ) : base( handle )
	{
        _VCL_InitMembers( null, null );
	}

    /// <summary>
    /// Runs only when Dispose was never called; false marks the finalizer path for the dispose
    /// chain.
    /// </summary>
    ~AxisDisplayLevelView()
    {
        Dispose( false );
    }
    protected override void __INT_Disposed( bool disposing )
    {
         // Releases the axis before the base class releases the members it owns.
         VclProperty.DisposeElement( ref __m_VCL_Axis );
        base.__INT_Disposed( disposing );
    }

    /// <summary>
    /// Maps the native class name to this .NET type name, once per type.
    /// </summary>
    static AxisDisplayLevelView()
    {
        Vcl.TGlobalMap.RegisterVclName( "TSLAxisDisplayLevelView", "Ixvotix.PlotLab.AxisDisplayLevelView" );
    }
    /// <summary>
    /// An empty static method; calling it makes the runtime run the static constructor, so the name
    /// mapping exists before it is needed.
    /// </summary>
    public new static void ____ForceInit____()
    {
    }
}
}
