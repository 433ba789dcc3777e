/*
 * Declares the layer between BasicPacketMakeStructureElement and BasicDataMakeStructureElement. It
 * has no members beyond registering its native class name and forwarding each constructor form
 * straight to the base, including the forms that take an existing handle.
 */
#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	public class BasicMakeStructureElement : BasicPacketMakeStructureElement
	{
		static BasicMakeStructureElement()
		{
			// Runs once, before the type is first used. Each class in the chain registers its own
			// name, so this line covers only this class.
			Vcl.TGlobalMap.RegisterVclName ( "TSLBasicMakeStructureElement", "Ixvotix.SignalLab.BasicMakeStructureElement" );
		}

		static public void	____ForceInit____()
		{
		}

		public BasicMakeStructureElement () : base ()
		{
		}

		public BasicMakeStructureElement ( Vcl.IVclContainer container ) : 
			base ( container )
		{
		}

		public BasicMakeStructureElement ( Vcl.IVclContainer container, string property_name ) : 
			base ( container, property_name )
		{
		}

		public BasicMakeStructureElement ( Vcl.IVclContainer container, string property_name, BasicMakeStructureElement other ) : 
			base ( container, property_name, other )
		{
		}

		public BasicMakeStructureElement ( Vcl.IVclContainer container, System.IntPtr handle ) : 
			base ( container, handle )
		{
		}

		public BasicMakeStructureElement ( Vcl.IVclContainer container, System.IntPtr handle, BasicMakeStructureElement other ) :
			base ( container, handle, other )
		{
		}

		public BasicMakeStructureElement ( System.IntPtr handle ) : 
			base ( handle )
		{
		}
	}
}
