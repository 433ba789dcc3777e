/*
 * Declares the split-side counterpart of TypedMakeStructureElement, derived from
 * BasicSplitStructureElement. It has no members beyond the name registration and constructors that
 * each pass their arguments to the base.
 */
#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	public class TypedSplitStructureElement : BasicSplitStructureElement
	{
		/// <summary>
		/// Runs once, before the first instance is built or a static member is reached, so the
		/// mapping exists only after one of those has happened.
		/// </summary>
		static TypedSplitStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName ( "TSLTypedSplitStructureElement", "Ixvotix.SignalLab.TypedSplitStructureElement" );
		}

		static public void	____ForceInit____()
		{
		}

		public TypedSplitStructureElement () : base ()
		{
		}

		public TypedSplitStructureElement ( Vcl.IVclContainer container ) : 
			base ( container )
		{
		}

		public TypedSplitStructureElement ( Vcl.IVclContainer container, string property_name ) : 
			base ( container, property_name )
		{
		}

		public TypedSplitStructureElement ( Vcl.IVclContainer container, string property_name, TypedSplitStructureElement other ) : 
			base ( container, property_name, other )
		{
		}

		public TypedSplitStructureElement ( Vcl.IVclContainer container, System.IntPtr handle ) : 
			base ( container, handle )
		{
		}

		public TypedSplitStructureElement ( Vcl.IVclContainer container, System.IntPtr handle, TypedSplitStructureElement other ) :
			base ( container, handle, other )
		{
		}

		public TypedSplitStructureElement ( System.IntPtr handle ) : 
			base ( handle )
		{
		}
	}
}
