namespace Ixvotix
{
namespace SignalLab
{
	/// <summary>
	/// Hidden from the toolbox; created as a typed element of a split-structure component. Unlike
	/// its siblings it adds no pin or event of its own.
	/// </summary>
	[global::System.ComponentModel.ToolboxItem(false)]
	public class BasicBufferSplitStructureElement : Ixvotix.SignalLab.TypedSplitStructureElement
	{
		static BasicBufferSplitStructureElement()
		{
			// Maps the native class name to this managed type so native instances wrap as it.
			global::Vcl.TGlobalMap.RegisterVclName( "TSLBasicBufferSplitStructureElement", "Ixvotix.SignalLab.BasicBufferSplitStructureElement" );
		}

		/// <summary>
		/// Intentionally empty; calling it runs the static constructor and so registers the name
		/// mapping.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public BasicBufferSplitStructureElement() 
		{
		}

		/// <summary>
		/// Constructor with VCL container
		/// </summary>
		/// <param name="container">VCL container</param>
		public BasicBufferSplitStructureElement(global::Vcl.IVclContainer container) : base( container )
		{
		}

		/// <summary>
		/// Constructor with VCL container and property name
		/// </summary>
		/// <param name="container">VCL container</param>
		/// <param name="property_name">Property Name</param>
		public BasicBufferSplitStructureElement(global::Vcl.IVclContainer container, string property_name) : base( container, property_name )
		{
		}

		/// <summary>
		/// Constructor with VCL container and Other relationship
		/// </summary>
		/// <param name="container">VCL container</param>
		/// <param name="other">Other class</param>
		/// <param name="property_name">Property Name</param>
		public BasicBufferSplitStructureElement(global::Vcl.IVclContainer container, string property_name, BasicBufferSplitStructureElement other) : base( container, property_name, other )
		{
		}

		/// <summary>
		/// Constructor with VCL container and Object Handle
		/// </summary>
		/// <param name="container">VCL container</param>
		/// <param name="handle">Object Handle</param>
		public BasicBufferSplitStructureElement(global::Vcl.IVclContainer container, global::System.IntPtr handle) : base( container, handle )
		{
		}

		/// <summary>
		/// Constructor with VCL container, Object Handle and Other Relationship
		/// </summary>
		/// <param name="container">VCL container</param>
		/// <param name="handle">Object Handle</param>
		/// <param name="other">Other class</param>
		public BasicBufferSplitStructureElement(global::Vcl.IVclContainer container, global::System.IntPtr handle, BasicBufferSplitStructureElement other) : base( container, handle, other )
		{
		}

		/// <summary>
		/// Constructor with handle
		/// </summary>
		/// <param name="handle">Object Handle</param>
		public BasicBufferSplitStructureElement(global::System.IntPtr handle) : base( handle )
		{
		}

	} // BasicBufferSplitStructureElement
} // SignalLab
} // Ixvotix
