/*
 * Adapts the axis base to a Y axis by adding an Align property that defaults to Left. Align is
 * placed at the head of the integer enum array that the base class also fills and reads, so
 * GetEnumsData and SetEnumsData must keep the same order: this class's value first, then the
 * inherited values. The static constructor ties the native class name to this .NET type.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.PlotLab
{
/// <summary>
/// Basic abstract class for visual data Y axis.</summary>
[Description("Basic abstract class for visual data Y axis.")]
[ToolboxItem(false)]
public class BasicDisplayYAxis : Ixvotix.PlotLab.DisplayAxis
{
    #region VCL Properties
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DefaultValue(ViewAlign.Left)]
    [Browsable(true)]
    [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	public override ViewAlign Align
    {
        // Left is passed as the fallback value, which matches the DefaultValue attribute above.
        get { return __VCL_Getter_Align( ViewAlign.Left ); }
        set { base.Align = value; }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(false)]
    [DefaultValue(null)]
    public override VclBinaryData InternalData
    {
        get { return base.InternalData;  }
        set { __VCL_SetBinaryDataProperty( value ); }
    }
	#endregion VCL Properties

	#region System Properties
    #endregion System Properties

	#region VCL inplementation

    public override int[] GetEnumsData()
    {
        // The base values come after this class's single value, so the array is one slot longer
        // than the inherited one.
        int[] LInherited = base.GetEnumsData();

        int LLength = 1;
        if( LInherited != null )
            LLength += LInherited.Length;

        int[] LData = new int[ LLength ];

        bool LCanReturnNull = true;

        LData[0] = (int)( Align );
        // Any Align other than Left means the array carries information and must be returned.
        if( Align != ViewAlign.Left )
            LCanReturnNull = false;

        if( LInherited == null )
        {
            // With no inherited data and Align at its default Left, null is returned instead of a
            // one-element array. For example, Align = Right with inherited {2, 3} gives {Right, 2,
            // 3}.
            if( LCanReturnNull )
                return null;
        }
        else
        {
            for( int i = 0; i < LInherited.Length; ++i )
                LData[ i + 1 ] = LInherited[ i ];
        }

        return LData;
    }

    public override void SetEnumsData( int[] enums, int start_index )
    {
        // Past the end of the array nothing is read, so neither Align nor any base value changes.
        if( start_index >= enums.Length )
            return;

        Align = (ViewAlign)( enums[ start_index ] );

        // The base class reads from the next slot, which mirrors the layout written by
        // GetEnumsData.
        base.SetEnumsData( enums, start_index + 1 );
    }

	public BasicDisplayYAxis()
	{
	}

	public BasicDisplayYAxis( IVclContainer container ) : base(container)
	{
	}

	public BasicDisplayYAxis( IVclContainer container, string property_name ) : base(container, property_name)
	{
	}

	public BasicDisplayYAxis( IVclContainer container, string property_name, BasicDisplayYAxis other ) : base(container, property_name, other)
	{
	}

	public BasicDisplayYAxis( IVclContainer container, System.IntPtr handle ) : base(container, handle)
	{
	}

	public BasicDisplayYAxis( IVclContainer container, System.IntPtr handle, BasicDisplayYAxis other ) : base(container, handle, other)
	{
	}

	public BasicDisplayYAxis( System.IntPtr handle ) : base(handle)
	{
	}
	
	#endregion VCL inplementation


    static BasicDisplayYAxis()
    {
        TGlobalMap.RegisterVclName( "TSLBasicDisplayYAxis", "Ixvotix.PlotLab.BasicDisplayYAxis" );
    }

    /// <summary>
    /// This method does nothing, but calling it forces the static constructor to run and register
    /// the name mapping.
    /// </summary>
    public static new void ____ForceInit____()
    {
    }

}
}
