/*
 * Declares .NET wrappers for pin-related native classes. VSTOutputPin derives from VSTPin, VSTPins
 * is a list of VSTPin owned by a VSTHost, and VSTInputPins and VSTOutputPins derive from VSTPins.
 * None of them adds state or members of its own. Each class has a static constructor that maps its
 * native class name to its .NET type in TGlobalMap, an empty ____ForceInit____ that triggers that
 * mapping, and the same seven constructors forwarding unchanged to the base class: new,
 * container-bound, property-named, handle-wrapping and copying.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Ixvotix;
using System.Security.Cryptography;

using Vcl;


namespace Ixvotix.AudioLab
{
namespace LocalImports
{
}
}

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Adds nothing to VSTPin except its own registered native name, TALVSTOutputPin.
	/// </summary>
	[ToolboxItem( false )]
	[Description( "VST PlugIn output pin class." )]
	public class VSTOutputPin : VSTPin
	{
		static VSTOutputPin()
		{
			TGlobalMap.RegisterVclName("TALVSTOutputPin", "Ixvotix.AudioLab.VSTOutputPin");
		}

		/// <summary>
		/// Calling this forces the static constructor, and so the registration, to run.
		/// </summary>
		public new static void ____ForceInit____() {}

		public VSTOutputPin() : base()
		{
		}
		public VSTOutputPin(IVclContainer container) : base( container )
		{
		}

		public VSTOutputPin(IVclContainer container, string property_name) : base( container, property_name )
		{
		}

		/// <summary>
		/// Copy constructor: other is cast to VSTPin so that the base constructor performs the
		/// copy.
		/// </summary>
		public VSTOutputPin(IVclContainer container, string property_name, VSTOutputPin other) : base( container, property_name, (VSTPin)other )
		{
		}

		public VSTOutputPin(IVclContainer container, IntPtr handle) : base( container, handle )
		{
		}

		public VSTOutputPin(IVclContainer container, IntPtr handle, VSTOutputPin other) : base( container, handle, (VSTPin)other )
		{
		}

		public VSTOutputPin(IntPtr handle) : base( handle )
		{
		}

	}
}
namespace Ixvotix.AudioLab
{
	/// <summary>
	/// The generic arguments fix the owner type to VSTHost and the element type to VSTPin; this
	/// class adds no members to the base list.
	/// </summary>
	[ToolboxItem( false )]
	[Description( "List of VST PlugIn pins class." )]
	public class VSTPins : VclGenericOwnedReadOnlyObjectListProperty<VSTHost, VSTPin>
	{
		static VSTPins()
		{
			TGlobalMap.RegisterVclName("TALVSTPins", "Ixvotix.AudioLab.VSTPins");
		}

		public new static void ____ForceInit____() {}

		public VSTPins() : base()
		{
		}
		public VSTPins(IVclContainer container) : base( container )
		{
		}

		public VSTPins(IVclContainer container, string property_name) : base( container, property_name )
		{
		}

		/// <summary>
		/// other is cast to the closed generic base so that the base constructor does the copying.
		/// </summary>
		public VSTPins(IVclContainer container, string property_name, VSTPins other) : base( container, property_name, (VclGenericOwnedReadOnlyObjectListProperty<VSTHost, VSTPin>)other )
		{
		}

		public VSTPins(IVclContainer container, IntPtr handle) : base( container, handle )
		{
		}

		public VSTPins(IVclContainer container, IntPtr handle, VSTPins other) : base( container, handle, (VclGenericOwnedReadOnlyObjectListProperty<VSTHost, VSTPin>)other )
		{
		}

		/// <summary>
		/// Wraps an existing native list identified by handle.
		/// </summary>
		public VSTPins(IntPtr handle) : base( handle )
		{
		}

	}
}
namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Separate type for input-pin lists, with the same owner and element types as VSTPins.
	/// </summary>
	[ToolboxItem( false )]
	[Description( "List of VST PlugIn input pins class." )]
	public class VSTInputPins : VSTPins
	{
		static VSTInputPins()
		{
			TGlobalMap.RegisterVclName("TALVSTInputPins", "Ixvotix.AudioLab.VSTInputPins");
		}

		public new static void ____ForceInit____() {}

		public VSTInputPins() : base()
		{
		}
		public VSTInputPins(IVclContainer container) : base( container )
		{
		}

		public VSTInputPins(IVclContainer container, string property_name) : base( container, property_name )
		{
		}

		public VSTInputPins(IVclContainer container, string property_name, VSTInputPins other) : base( container, property_name, (VSTPins)other )
		{
		}

		public VSTInputPins(IVclContainer container, IntPtr handle) : base( container, handle )
		{
		}

		public VSTInputPins(IVclContainer container, IntPtr handle, VSTInputPins other) : base( container, handle, (VSTPins)other )
		{
		}

		public VSTInputPins(IntPtr handle) : base( handle )
		{
		}

	}
}
namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Output-pin counterpart of VSTInputPins; only the type and the registered name
	/// TALVSTOutputPins differ.
	/// </summary>
	[ToolboxItem( false )]
	[Description( "List of VST PlugIn output pins class." )]
	public class VSTOutputPins : VSTPins
	{
		static VSTOutputPins()
		{
			TGlobalMap.RegisterVclName("TALVSTOutputPins", "Ixvotix.AudioLab.VSTOutputPins");
		}

		public new static void ____ForceInit____() {}

		public VSTOutputPins() : base()
		{
		}
		public VSTOutputPins(IVclContainer container) : base( container )
		{
		}

		public VSTOutputPins(IVclContainer container, string property_name) : base( container, property_name )
		{
		}

		public VSTOutputPins(IVclContainer container, string property_name, VSTOutputPins other) : base( container, property_name, (VSTPins)other )
		{
		}

		public VSTOutputPins(IVclContainer container, IntPtr handle) : base( container, handle )
		{
		}

		public VSTOutputPins(IVclContainer container, IntPtr handle, VSTOutputPins other) : base( container, handle, (VSTPins)other )
		{
		}

		public VSTOutputPins(IntPtr handle) : base( handle )
		{
		}

	}
}
