/*
 * Declares the common base of the typed make-structure elements, such as the Int8, Int16 and
 * Integer variants. It adds no members: it only registers its native name and passes each
 * constructor form to BasicDataMakeStructureElement.
 */
#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	public class TypedMakeStructureElement : BasicDataMakeStructureElement
	{
		static TypedMakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName ( "TSLTypedMakeStructureElement", "Ixvotix.SignalLab.TypedMakeStructureElement" );
		}

		/// <summary>
		/// Derived types hide this method with new versions of their own, so calling it on a
		/// derived class runs only that class's static constructor.
		/// </summary>
		static public void	____ForceInit____()
		{
		}

		public TypedMakeStructureElement () : base ()
		{
		}

		public TypedMakeStructureElement ( Vcl.IVclContainer container ) : 
			base ( container )
		{
		}

		public TypedMakeStructureElement ( Vcl.IVclContainer container, string property_name ) : 
			base ( container, property_name )
		{
		}

		public TypedMakeStructureElement ( Vcl.IVclContainer container, string property_name, TypedMakeStructureElement other ) : 
			base ( container, property_name, other )
		{
		}

		public TypedMakeStructureElement ( Vcl.IVclContainer container, System.IntPtr handle ) : 
			base ( container, handle )
		{
		}

		public TypedMakeStructureElement ( Vcl.IVclContainer container, System.IntPtr handle, TypedMakeStructureElement other ) :
			base ( container, handle, other )
		{
		}

		public TypedMakeStructureElement ( System.IntPtr handle ) : 
			base ( handle )
		{
		}
	}
}
