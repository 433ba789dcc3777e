/*
 * Declares the root of the split-structure element chain, derived directly from
 * Vcl.NamedPersistentItem; BasicSplitStructureElement and then TypedSplitStructureElement build on
 * it. It holds no state of its own: it registers its native class name and forwards each of its
 * seven constructor forms to the base.
 */
#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
	/// <summary>
	/// ToolboxItem(false) keeps this type out of the designer toolbox.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class BasicUnpacketSplitStructureElement : Vcl.NamedPersistentItem
	{
		static BasicUnpacketSplitStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName ( "TSLBasicUnpacketSplitStructureElement", "Ixvotix.SignalLab.BasicUnpacketSplitStructureElement" );
		}

		static public void	____ForceInit____()
		{
		}

		public BasicUnpacketSplitStructureElement () : base ()
		{
		}

		public BasicUnpacketSplitStructureElement ( Vcl.IVclContainer container ) : 
			base ( container )
		{
		}

		public BasicUnpacketSplitStructureElement ( Vcl.IVclContainer container, string property_name ) : 
			base ( container, property_name )
		{
		}

		public BasicUnpacketSplitStructureElement ( Vcl.IVclContainer container, string property_name, BasicUnpacketSplitStructureElement other ) : 
			base ( container, property_name, other )
		{
		}

		public BasicUnpacketSplitStructureElement ( Vcl.IVclContainer container, System.IntPtr handle ) : 
			base ( container, handle )
		{
		}

		public BasicUnpacketSplitStructureElement ( Vcl.IVclContainer container, System.IntPtr handle, BasicUnpacketSplitStructureElement other ) :
			base ( container, handle, other )
		{
		}

		public BasicUnpacketSplitStructureElement ( System.IntPtr handle ) : 
			base ( handle )
		{
		}
	}
}
