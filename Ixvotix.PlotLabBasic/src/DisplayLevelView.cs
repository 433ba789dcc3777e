/*
 * Adds to the axis level view one owned LevelDisplayLabel child object, named LevelLabel. Each
 * constructor creates it in _VCL_InitMembers, either new or copied from another view's label.
 * Replacing the label, clearing its buffered storage and disposing it each deal with the label
 * first and then call the base class chain.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Vcl;

namespace Ixvotix.PlotLab
{
[Description("Visual Levels Display View class.")]
[ToolboxItem(false)]
public class DisplayLevelView : AxisDisplayLevelView
{
    /// <summary>
    /// Owned label child object. Every constructor sets it, only the LevelLabel setter replaces it,
    /// and __INT_Disposed releases it.
    /// </summary>
    LevelDisplayLabel __m_VCL_LevelLabel;
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable( true )]
    [Description("Specifies the Label text for the Levels view.")]
    [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual LevelDisplayLabel LevelLabel
    {
		get { return __m_VCL_LevelLabel; }
        // Copies the assigned label's settings into a new label owned by this view, disposes the
        // old label, then disposes the caller's object, so the caller must not use that object
        // afterwards.
        set
        {
            IDisposable oldValue = __m_VCL_LevelLabel;
			Remove_VCL_Child( __m_VCL_LevelLabel );
			__m_VCL_LevelLabel = new Ixvotix.PlotLab.LevelDisplayLabel( this, "LevelLabel", value );
            VclProperty.DisposeElement( ref oldValue );

			value.Dispose();
		}
    }

    /// <summary>
    /// Clears the label's buffered storage, then the storage of the axis, the colors and further
    /// base classes.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __m_VCL_LevelLabel.VCL_DestroyIntStorage();

        base.VCL_DestroyIntStorage();
    }
    void _VCL_InitMembers( Vcl.IVclContainer container, DisplayLevelView other )
    {
		// A source view supplies the label settings; without one, the label starts with its
		// defaults.
		if( other != null )
		{
			__m_VCL_LevelLabel = new Ixvotix.PlotLab.LevelDisplayLabel( this, "LevelLabel", other.LevelLabel );
		}
		else
		{
			__m_VCL_LevelLabel = new Ixvotix.PlotLab.LevelDisplayLabel( this, "LevelLabel" );
		}
	}

	public DisplayLevelView()
    {
		_VCL_InitMembers( null, null );
    }
	public DisplayLevelView( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public DisplayLevelView( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	public DisplayLevelView( Vcl.IVclContainer container, string property_name, DisplayLevelView other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	public DisplayLevelView( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
        _VCL_InitMembers( container, null );
	}
	public DisplayLevelView( Vcl.IVclContainer container, System.IntPtr handle, DisplayLevelView other ) : base( container, handle, other )
	{
        _VCL_InitMembers( container, other );
	}
	public DisplayLevelView( System.IntPtr handle ) : base( handle )
	{
        _VCL_InitMembers( null, null );
	}

    /// <summary>
    /// Runs only when Dispose was never called; false marks the finalizer path.
    /// </summary>
    ~DisplayLevelView()
    {
        Dispose( false );
    }
    protected override void __INT_Disposed( bool disposing )
    {
         // Releases the label before the base classes release the axis and the colors.
         VclProperty.DisposeElement( ref __m_VCL_LevelLabel );
        base.__INT_Disposed( disposing );
    }

    /// <summary>
    /// Maps the native class name to this .NET type name.
    /// </summary>
    static DisplayLevelView()
    {
        Vcl.TGlobalMap.RegisterVclName( "TSLDisplayLevelView", "Ixvotix.PlotLab.DisplayLevelView" );
    }
    /// <summary>
    /// Calling this empty method runs the static constructor and so registers the name.
    /// </summary>
    public new static void ____ForceInit____()
    {
    }
}
}
