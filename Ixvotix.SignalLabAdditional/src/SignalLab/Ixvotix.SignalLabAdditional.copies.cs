// Copies of classes that stand in the core (029); kept out of the build (see README).

namespace Ixvotix.SignalLab
{
	/// <summary>
	/// ToolboxItem(false) keeps this collection out of the designer toolbox.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Collection of Make Structure elements")]
	public class MakeStructureElements : Vcl.VclPersistentCollection
	{
		/// <summary>
		/// Runs once before the type's first use and maps the native class name to this managed
		/// type name in TGlobalMap, so instances of that native class resolve to this type.
		/// </summary>
		static MakeStructureElements()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLMakeStructureElements",  "Ixvotix.SignalLab.MakeStructureElements");
		}
		/// <summary>
		/// The empty body still has an effect: calling a static member runs the static constructor
		/// first, so a call here forces the registration above.
		/// </summary>
		public static void ____ForceInit____() 
		{}
		/// <summary>
		/// Each constructor only forwards its arguments unchanged to the base collection, and this
		/// class adds no state.
		/// </summary>
		public MakeStructureElements() : base () {}
		public MakeStructureElements( Vcl.IVclContainer container) : base ( container ) {}
		public MakeStructureElements( Vcl.IVclContainer container, string property_name ) : base ( container, property_name ) {}
		/// <summary>
		/// The overloads that take other pass it to the base along with the container and a
		/// property name or handle.
		/// </summary>
		public MakeStructureElements( Vcl.IVclContainer container, string property_name, MakeStructureElements other ) : base ( container, property_name, other ) {}
		public MakeStructureElements( Vcl.IVclContainer container, System.IntPtr handle ) : base ( container, handle ) {}
		public MakeStructureElements( Vcl.IVclContainer container, System.IntPtr handle, MakeStructureElements other ) : base ( container, handle, other ) {}
		/// <summary>
		/// This handle-only overload takes no container, unlike the two handle overloads above it.
		/// </summary>
		public MakeStructureElements( System.IntPtr handle ) : base ( handle ) {}
	}
}

namespace Ixvotix.SignalLab
{
	/// <summary>
	/// Has the same structure as MakeStructureElements, registered under the split native class
	/// name.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Collection of Split Structure elements")]
	public class SplitStructureElements : Vcl.VclPersistentCollection
	{
		static SplitStructureElements()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLSplitStructureElements",  "Ixvotix.SignalLab.SplitStructureElements");
		}
		public static void ____ForceInit____() 
		{}
		public SplitStructureElements() : base () {}
		public SplitStructureElements( Vcl.IVclContainer container) : base ( container ) {}
		public SplitStructureElements( Vcl.IVclContainer container, string property_name ) : base ( container, property_name ) {}
		public SplitStructureElements( Vcl.IVclContainer container, string property_name, SplitStructureElements other ) : base ( container, property_name, other ) {}
		public SplitStructureElements( Vcl.IVclContainer container, System.IntPtr handle ) : base ( container, handle ) {}
		public SplitStructureElements( Vcl.IVclContainer container, System.IntPtr handle, SplitStructureElements other ) : base ( container, handle, other ) {}
		public SplitStructureElements( System.IntPtr handle ) : base ( handle ) {}
	}
}

namespace Ixvotix.SignalLab
{
	/// <summary>
	/// This is an element item rather than a collection: it derives from NamedPersistentItem and
	/// keeps the same static registration and constructor set.
	/// </summary>
	[System.ComponentModel.Description("Basic Make Structure element")]
	[System.ComponentModel.ToolboxItem(false)]
	public class BasicMakeStructureElement : Vcl.NamedPersistentItem
	{
		static BasicMakeStructureElement()
		{
			// Registers under its own native class name, separate from the names of the
			// collections.
			Vcl.TGlobalMap.RegisterVclName( "TSLBasicMakeStructureElement",  "Ixvotix.SignalLab.BasicMakeStructureElement");
		}
		public static void ____ForceInit____() 
		{}
		public BasicMakeStructureElement() : base () {}
		public BasicMakeStructureElement( Vcl.IVclContainer container) : base ( container ) {}
		public BasicMakeStructureElement( Vcl.IVclContainer container, string property_name ) : base ( container, property_name ) {}
		public BasicMakeStructureElement( Vcl.IVclContainer container, string property_name, BasicMakeStructureElement other ) : base ( container, property_name, other ) {}
		public BasicMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base ( container, handle ) {}
		public BasicMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle, BasicMakeStructureElement other ) : base ( container, handle, other ) {}
		public BasicMakeStructureElement( System.IntPtr handle ) : base ( handle ) {}
	}
}

namespace Ixvotix.SignalLab
{
	/// <summary>
	/// Split counterpart of BasicMakeStructureElement, with identical members.
	/// </summary>
	[System.ComponentModel.Description("Basic Split Structure element")]
	[System.ComponentModel.ToolboxItem(false)]
	public class BasicSplitStructureElement : Vcl.NamedPersistentItem
	{
		static BasicSplitStructureElement()
		{
			// As in the other classes, registration happens only when the static constructor runs,
			// and ____ForceInit____ below can trigger it early.
			Vcl.TGlobalMap.RegisterVclName( "TSLBasicSplitStructureElement",  "Ixvotix.SignalLab.BasicSplitStructureElement");
		}
		public static void ____ForceInit____() 
		{}
		public BasicSplitStructureElement() : base () {}
		public BasicSplitStructureElement( Vcl.IVclContainer container) : base ( container ) {}
		public BasicSplitStructureElement( Vcl.IVclContainer container, string property_name ) : base ( container, property_name ) {}
		public BasicSplitStructureElement( Vcl.IVclContainer container, string property_name, BasicSplitStructureElement other ) : base ( container, property_name, other ) {}
		public BasicSplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base ( container, handle ) {}
		public BasicSplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle, BasicSplitStructureElement other ) : base ( container, handle, other ) {}
		public BasicSplitStructureElement( System.IntPtr handle ) : base ( handle ) {}
	}
}
