/*
 * Declares the root of the make-structure element chain, derived directly from
 * Vcl.NamedPersistentItem. BasicMakeStructureElement, BasicDataMakeStructureElement,
 * TypedMakeStructureElement and the typed Int8, Int16 and Integer elements are built on it.
 */
#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	public class BasicPacketMakeStructureElement : Vcl.NamedPersistentItem
	{
		static BasicPacketMakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName ( "TSLBasicPacketMakeStructureElement", "Ixvotix.SignalLab.BasicPacketMakeStructureElement" );
		}

		static public void	____ForceInit____()
		{
		}

		public BasicPacketMakeStructureElement () : base ()
		{
		}

		public BasicPacketMakeStructureElement ( Vcl.IVclContainer container ) : 
			base ( container )
		{
		}

		public BasicPacketMakeStructureElement ( Vcl.IVclContainer container, string property_name ) : 
			base ( container, property_name )
		{
		}

		/// <summary>
		/// The typed elements reach this overload when they are built from another element.
		/// _VCL_InitMembers then uses that element's InputPin to build their own pin.
		/// </summary>
		public BasicPacketMakeStructureElement ( Vcl.IVclContainer container, string property_name, BasicPacketMakeStructureElement other ) : 
			base ( container, property_name, other )
		{
		}

		public BasicPacketMakeStructureElement ( Vcl.IVclContainer container, System.IntPtr handle ) : 
			base ( container, handle )
		{
		}

		public BasicPacketMakeStructureElement ( Vcl.IVclContainer container, System.IntPtr handle, BasicPacketMakeStructureElement other ) :
			base ( container, handle, other )
		{
		}

		public BasicPacketMakeStructureElement ( System.IntPtr handle ) : 
			base ( handle )
		{
		}
	}
}
