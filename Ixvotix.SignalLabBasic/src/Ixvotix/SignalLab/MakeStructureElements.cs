/*
 * Declares two persistent collection wrappers, MakeStructureElements and SplitStructureElements,
 * both derived from Vcl.VclPersistentCollection and adding no members. Each registers its native
 * class name in a static constructor. Each forwards the same seven constructor forms to the base:
 * default, container, container with property name, with another instance, with an existing
 * handle, with a handle and another instance, and handle alone.
 */
#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	public class MakeStructureElements : Vcl.VclPersistentCollection
	{
		static MakeStructureElements()
		{
			// Pairs the T-prefixed native name with the full .NET type name. It runs once, before
			// the type is first used.
			Vcl.TGlobalMap.RegisterVclName ( "TSLMakeStructureElements", "Ixvotix.SignalLab.MakeStructureElements" );
		}

		static public void	____ForceInit____()
		{
		}

		public MakeStructureElements () : base ()
		{
		}

		public MakeStructureElements ( Vcl.IVclContainer container ) : 
			base ( container )
		{
		}

		public MakeStructureElements ( Vcl.IVclContainer container, string property_name ) : 
			base ( container, property_name )
		{
		}

		public MakeStructureElements ( Vcl.IVclContainer container, string property_name, MakeStructureElements other ) : 
			base ( container, property_name, other )
		{
		}

		public MakeStructureElements ( Vcl.IVclContainer container, System.IntPtr handle ) : 
			base ( container, handle )
		{
		}

		public MakeStructureElements ( Vcl.IVclContainer container, System.IntPtr handle, MakeStructureElements other ) :
			base ( container, handle, other )
		{
		}

		public MakeStructureElements ( System.IntPtr handle ) : 
			base ( handle )
		{
		}
	}

	[System.ComponentModel.ToolboxItem(false)]
	public class SplitStructureElements : Vcl.VclPersistentCollection
	{
		static SplitStructureElements()
		{
			Vcl.TGlobalMap.RegisterVclName ( "TSLSplitStructureElements", "Ixvotix.SignalLab.SplitStructureElements" );
		}

		/// <summary>
		/// A call to this empty method makes the runtime run the static constructor, so the split
		/// collection's name is registered on demand.
		/// </summary>
		static public void	____ForceInit____()
		{
		}

		public SplitStructureElements () : base ()
		{
		}

		public SplitStructureElements ( Vcl.IVclContainer container ) : 
			base ( container )
		{
		}

		public SplitStructureElements ( Vcl.IVclContainer container, string property_name ) : 
			base ( container, property_name )
		{
		}

		public SplitStructureElements ( Vcl.IVclContainer container, string property_name, SplitStructureElements other ) : 
			base ( container, property_name, other )
		{
		}

		public SplitStructureElements ( Vcl.IVclContainer container, System.IntPtr handle ) : 
			base ( container, handle )
		{
		}

		public SplitStructureElements ( Vcl.IVclContainer container, System.IntPtr handle, SplitStructureElements other ) :
			base ( container, handle, other )
		{
		}

		public SplitStructureElements ( System.IntPtr handle ) : 
			base ( handle )
		{
		}
	}
}
