// Written from its callers (DataDisplay, DataChart): the managed base of the data displays over
// the native TSLBasicDataDisplay, with the zoom and print methods they override.
namespace Ixvotix.PlotLab
{
	[global::System.ComponentModel.ToolboxItem(false)]
	[global::System.ComponentModel.Description(@"Basic abstract class for data displays.")]
	public class BasicDataDisplay : global::Ixvotix.BasicLab.BasicControl
	{
		static BasicDataDisplay()
		{
			// Runs once, before the first use of the type, so that native display objects of this
			// class can be mapped back to this wrapper.
			global::Vcl.TGlobalMap.RegisterVclName( "TSLBasicDataDisplay", "Ixvotix.PlotLab.BasicDataDisplay" );
		}

		/// <summary>
		/// Each method below passes this object's own native handle to a matching native entry
		/// point. The methods are virtual so that derived displays can override them.
		/// </summary>
		public virtual void Print()
		{
			global::Ixvotix.PlotLab.LocalImports.BasicDataDisplay.SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_Print( this.Get_Own_Handle() );
		}

		public virtual void ZoomOff()
		{
			global::Ixvotix.PlotLab.LocalImports.BasicDataDisplay.SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_ZoomOff( this.Get_Own_Handle() );
		}

		public virtual void UndoZoom()
		{
			global::Ixvotix.PlotLab.LocalImports.BasicDataDisplay.SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_UndoZoom( this.Get_Own_Handle() );
		}

		public virtual void RedoZoom()
		{
			global::Ixvotix.PlotLab.LocalImports.BasicDataDisplay.SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_RedoZoom( this.Get_Own_Handle() );
		}

		/// <summary>
		/// SaveHistory is passed to the native call unchanged, together with the two factors.
		/// </summary>
		public virtual void ZoomBy( double XValue, double YValue, bool SaveHistory )
		{
			global::Ixvotix.PlotLab.LocalImports.BasicDataDisplay.SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_ZoomBy_o_Real_o_Real_o_Boolean( this.Get_Own_Handle(), XValue, YValue, SaveHistory );
		}

		public virtual void ZoomTo( double XMin, double XMax, double YMin, double YMax, bool SaveHistory )
		{
			global::Ixvotix.PlotLab.LocalImports.BasicDataDisplay.SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_ZoomTo_o_Real_o_Real_o_Real_o_Real_o_Boolean( this.Get_Own_Handle(), XMin, XMax, YMin, YMax, SaveHistory );
		}

		/// <summary>
		/// Same arguments as ZoomTo, but this calls a separate native entry point.
		/// </summary>
		public virtual void ZoomToData( double XMin, double XMax, double YMin, double YMax, bool SaveHistory )
		{
			global::Ixvotix.PlotLab.LocalImports.BasicDataDisplay.SLBasicDataDisplay_o_TSLBasicDataDisplay_o_Method_o_ZoomToData_o_Real_o_Real_o_Real_o_Real_o_Boolean( this.Get_Own_Handle(), XMin, XMax, YMin, YMax, SaveHistory );
		}

		/// <summary>
		/// The constructor is protected, so only derived displays can create an instance. The
		/// from_default flag is handed to the base untouched.
		/// </summary>
		protected BasicDataDisplay( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
	}
}
