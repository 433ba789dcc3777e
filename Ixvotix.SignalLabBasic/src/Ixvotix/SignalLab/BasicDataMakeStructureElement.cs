#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	public class BasicDataMakeStructureElement : BasicMakeStructureElement
	{
		static BasicDataMakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName ( "TSLBasicDataMakeStructureElement", "Ixvotix.SignalLab.BasicDataMakeStructureElement" );
		}

		/// <summary>
		/// The body is empty, but calling it makes the runtime run the static constructor above.
		/// That registers the name without creating an instance.
		/// </summary>
		static public void	____ForceInit____()
		{
		}

		public BasicDataMakeStructureElement () : base ()
		{
		}

		public BasicDataMakeStructureElement ( Vcl.IVclContainer container ) : 
			base ( container )
		{
		}

		public BasicDataMakeStructureElement ( Vcl.IVclContainer container, string property_name ) : 
			base ( container, property_name )
		{
		}

		public BasicDataMakeStructureElement ( Vcl.IVclContainer container, string property_name, BasicDataMakeStructureElement other ) : 
			base ( container, property_name, other )
		{
		}

		public BasicDataMakeStructureElement ( Vcl.IVclContainer container, System.IntPtr handle ) : 
			base ( container, handle )
		{
		}

		public BasicDataMakeStructureElement ( Vcl.IVclContainer container, System.IntPtr handle, BasicDataMakeStructureElement other ) :
			base ( container, handle, other )
		{
		}

		public BasicDataMakeStructureElement ( System.IntPtr handle ) : 
			base ( handle )
		{
		}
	}
}
