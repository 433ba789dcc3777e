/*
 * Adds to the level view one owned ViewButtonSettings child object, named Button, which describes
 * the view's button. Each constructor creates it in _VCL_InitMembers, either new or copied from
 * another view's button. Replacing it, clearing its buffered storage and disposing it each deal
 * with the button first and then go down the chain through the label, the axis and the colors.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using Vcl;

namespace Ixvotix.PlotLab
{
[Description("Visual Levels Display View class.")]
[ToolboxItem(false)]
public class WaterfallDisplayLevelView : DisplayLevelView
{
    /// <summary>
    /// Owned button settings. Every constructor sets them, only the Button setter replaces them,
    /// and __INT_Disposed releases them.
    /// </summary>
    ViewButtonSettings __m_VCL_Button;
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable( true )]
    [Description("Specifies the appearance and the behavior of the Level View button.")]
    [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual ViewButtonSettings Button
    {
		get { return __m_VCL_Button; }
        // The assigned object's settings are copied into a new object owned by this view. The old
        // object is detached and disposed, then the caller's object is disposed too, so it cannot
        // be reused after the assignment.
        set
        {
            IDisposable oldValue = __m_VCL_Button;
			Remove_VCL_Child( __m_VCL_Button );
			__m_VCL_Button = new Ixvotix.PlotLab.ViewButtonSettings( this, "Button", value );
            VclProperty.DisposeElement( ref oldValue );

			value.Dispose();
        }
    }

    /// <summary>
    /// Clears the button's buffered storage first, then every base class clears its own.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __m_VCL_Button.VCL_DestroyIntStorage();

        base.VCL_DestroyIntStorage();
    }
    void _VCL_InitMembers( Vcl.IVclContainer container, WaterfallDisplayLevelView other )
    {
		// Copies the source view's button settings if there is a source view; otherwise the
		// defaults are used.
		if( other != null )
		{
			__m_VCL_Button = new Ixvotix.PlotLab.ViewButtonSettings( this, "Button", other.Button );
		}
		else
		{
			__m_VCL_Button = new Ixvotix.PlotLab.ViewButtonSettings( this, "Button" );
		}
	}

	public WaterfallDisplayLevelView()
    {
		_VCL_InitMembers( null, null );
    }
	public WaterfallDisplayLevelView( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public WaterfallDisplayLevelView( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	public WaterfallDisplayLevelView( Vcl.IVclContainer container, string property_name, WaterfallDisplayLevelView other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	public WaterfallDisplayLevelView( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
        _VCL_InitMembers( container, null );
	}
	public WaterfallDisplayLevelView( Vcl.IVclContainer container, System.IntPtr handle, WaterfallDisplayLevelView other ) : base( container, handle, other )
	{
        _VCL_InitMembers( container, other );
	}
	public WaterfallDisplayLevelView( System.IntPtr handle ) : base( handle )
	{
        _VCL_InitMembers( null, null );
	}

    /// <summary>
    /// Runs only when Dispose was never called; false marks the finalizer path.
    /// </summary>
    ~WaterfallDisplayLevelView()
    {
        Dispose( false );
    }
    protected override void __INT_Disposed( bool disposing )
    {
         // Releases the button before the base classes release their own child objects.
         VclProperty.DisposeElement( ref __m_VCL_Button );
        base.__INT_Disposed( disposing );
    }

    /// <summary>
    /// Maps the native class name to this .NET type name.
    /// </summary>
    static WaterfallDisplayLevelView()
    {
        Vcl.TGlobalMap.RegisterVclName( "TSLWaterfallDisplayLevelView", "Ixvotix.PlotLab.WaterfallDisplayLevelView" );
    }
    /// <summary>
    /// Calling this empty method runs the static constructor, so the mapping is registered early.
    /// </summary>
    public new static void ____ForceInit____()
    {
    }
}
}
