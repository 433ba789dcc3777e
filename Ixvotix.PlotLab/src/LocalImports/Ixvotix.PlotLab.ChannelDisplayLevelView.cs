/*
 * Pairs native entry points with a managed levels view for one multi-waterfall channel. The
 * internal LocalImports class declares getter and setter imports for the LevelLabel property in
 * the VS package. The public ChannelDisplayLevelView extends AxisDisplayLevelView and owns a
 * managed LevelLabel object. That object is created in _VCL_InitMembers by every constructor,
 * replaced by the property setter and released in __INT_Disposed.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using System.Drawing.Design;

using OpenWire;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab.LocalImports
{
	internal class ChannelDisplayLevelView
	{
  
    /// <summary>
    /// The label crosses the native boundary as an nint handle. SetLastError lets a caller read the
    /// native error code through Marshal.GetLastWin32Error after the call.
    /// </summary>
    [DllImport("VSPlotLabPkg260.bpl", EntryPoint="PLMultiWaterfall_o_TSLChannelDisplayLevelView_o_GetProperty_o_LevelLabel", SetLastError=true)]
    public static extern nint PLMultiWaterfall_o_TSLChannelDisplayLevelView_o_GetProperty_o_LevelLabel(nint _Instance);

    [DllImport("VSPlotLabPkg260.bpl", EntryPoint="PLMultiWaterfall_o_TSLChannelDisplayLevelView_o_SetProperty_o_LevelLabel", SetLastError=true)]
    public static extern void PLMultiWaterfall_o_TSLChannelDisplayLevelView_o_SetProperty_o_LevelLabel(nint _Instance, nint _Value);

	}
}

namespace Ixvotix.PlotLab
{
	[ToolboxItem(false)]
	[Description("Class for the TPLMultiWaterfall component levels view area.")]
    public class ChannelDisplayLevelView : Ixvotix.PlotLab.AxisDisplayLevelView
    {
    	/// <summary>
    	/// Belongs to this view. It is set in every constructor and released on dispose.
    	/// </summary>
    	private Ixvotix.PlotLab.BasicLevelDisplayLabel __m_VCL_LevelLabel;

    static ChannelDisplayLevelView()
    {
		Vcl.TGlobalMap.RegisterVclName( "TSLChannelDisplayLevelView", "Ixvotix.PlotLab.ChannelDisplayLevelView" );
    }

    public static void ____ForceInit____() {}

		/// <summary>
		/// The setter detaches the old label as a child and builds a new one named "LevelLabel"
		/// from value. It then releases the old label and disposes value itself, so the caller's
		/// object must not be used after assignment.
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Editor("Ixvotix.Design.PlotLab.LocalPropertyEditor, Ixvotix.PlotLab.Design", typeof(UITypeEditor))]
		[Description("Label settings class for the Levels view.")]
		[Browsable(true)]
		public virtual Ixvotix.PlotLab.BasicLevelDisplayLabel LevelLabel { get { return __m_VCL_LevelLabel; } set { System.IDisposable LOldValue = __m_VCL_LevelLabel; Remove_VCL_Child( __m_VCL_LevelLabel ); __m_VCL_LevelLabel = new Ixvotix.PlotLab.BasicLevelDisplayLabel( this, "LevelLabel", value ); Vcl.VclProperty.DisposeElement( ref LOldValue );value.Dispose(); } }

    /// <summary>
    /// The label's internal storage is destroyed first; the base then does the same for the
    /// remaining children.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
		__m_VCL_LevelLabel.VCL_DestroyIntStorage();

      base.VCL_DestroyIntStorage(); // Destroy Children Int Storages
    }

    /// <summary>
    /// With other, the label is built from other.LevelLabel; otherwise a fresh default label is
    /// created. The container argument is not read here.
    /// </summary>
    private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.PlotLab.ChannelDisplayLevelView other )
    {
      if( other != null )
      {
			this.__m_VCL_LevelLabel = new Ixvotix.PlotLab.BasicLevelDisplayLabel( this, "LevelLabel", other.LevelLabel );

        return;
      }

			this.__m_VCL_LevelLabel = new Ixvotix.PlotLab.BasicLevelDisplayLabel( this, "LevelLabel" );

    }
    
    public ChannelDisplayLevelView() 
    	: base()
    {
      	_VCL_InitMembers( null, null );
    }
    
    public ChannelDisplayLevelView( Vcl.IVclContainer container )
    : base( container )
    {
    	_VCL_InitMembers( container, null );
    }

    public ChannelDisplayLevelView( Vcl.IVclContainer container, string property_name )
    : base( container, property_name )
    {
    	_VCL_InitMembers( container, null );
    }

    public ChannelDisplayLevelView( Vcl.IVclContainer container, string property_name, Ixvotix.PlotLab.ChannelDisplayLevelView other )
    : base( container, property_name, other )
    {
      _VCL_InitMembers( container, other );
    }
    
    public ChannelDisplayLevelView( Vcl.IVclContainer container, nint handle ) 
    	: base( container, handle )
    {
      	_VCL_InitMembers( container, null );
    }
    
    public ChannelDisplayLevelView( Vcl.IVclContainer container, nint handle, Ixvotix.PlotLab.ChannelDisplayLevelView other ) 
    	: base( container, handle, other )
    {
		_VCL_InitMembers( container, other );
    }
	
    public ChannelDisplayLevelView( nint handle ) 
    	: base( handle )
    {
      	_VCL_InitMembers( null, null );
    }
	
    /// <summary>
    /// The finalizer disposes with disposing set to false.
    /// </summary>
    ~ChannelDisplayLevelView()
    {
      Dispose( false );
    }

    /// <summary>
    /// The label is released before the base disposes.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
      Vcl.VclProperty.DisposeElement( ref __m_VCL_LevelLabel );

      base.__INT_Disposed( disposing );
    }

    } // Class Ixvotix.PlotLab.ChannelDisplayLevelView

} // Namespace Ixvotix.PlotLab
