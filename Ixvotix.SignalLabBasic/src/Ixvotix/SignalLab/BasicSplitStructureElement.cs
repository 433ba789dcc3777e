/*
 * Declares a pass-through layer between BasicUnpacketSplitStructureElement and
 * TypedSplitStructureElement. It has no fields or methods, only the native-name registration done
 * by the static constructor and seven constructors that hand every argument unchanged to the base.
 */
#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	public class BasicSplitStructureElement : BasicUnpacketSplitStructureElement
	{
		static BasicSplitStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName ( "TSLBasicSplitStructureElement", "Ixvotix.SignalLab.BasicSplitStructureElement" );
		}

		/// <summary>
		/// The body is empty; calling it makes the runtime run the static constructor, which
		/// registers the name without building an instance.
		/// </summary>
		static public void	____ForceInit____()
		{
		}

		public BasicSplitStructureElement () : base ()
		{
		}

		public BasicSplitStructureElement ( Vcl.IVclContainer container ) : 
			base ( container )
		{
		}

		public BasicSplitStructureElement ( Vcl.IVclContainer container, string property_name ) : 
			base ( container, property_name )
		{
		}

		public BasicSplitStructureElement ( Vcl.IVclContainer container, string property_name, BasicSplitStructureElement other ) : 
			base ( container, property_name, other )
		{
		}

		public BasicSplitStructureElement ( Vcl.IVclContainer container, System.IntPtr handle ) : 
			base ( container, handle )
		{
		}

		public BasicSplitStructureElement ( Vcl.IVclContainer container, System.IntPtr handle, BasicSplitStructureElement other ) :
			base ( container, handle, other )
		{
		}

		public BasicSplitStructureElement ( System.IntPtr handle ) : 
			base ( handle )
		{
		}
	}
}
