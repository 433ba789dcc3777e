// Written from the callers in this part: the base classes, settings and result lists that the
// components name but that no file of the first commit declares; members are those the callers use.
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
	/// <summary>
	/// Each constructor passes its arguments unchanged to the matching VclObjectListProperty
	/// constructor, so this list adds no state or behavior of its own. The overloads bind it to a
	/// container either by property name or by native handle, optionally copy from another list, or
	/// wrap a bare handle with no container.
	/// </summary>
	[ToolboxItem( false )]
	[Description( "List of objects." )]
	public class ObjectList : Vcl.VclObjectListProperty
	{
		public ObjectList() {}
		public ObjectList( Vcl.IVclContainer container ) : base( container ) {}
		public ObjectList( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) {}
		public ObjectList( Vcl.IVclContainer container, string property_name, ObjectList other ) : base( container, property_name, other ) {}
		public ObjectList( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public ObjectList( Vcl.IVclContainer container, IntPtr handle, ObjectList other ) : base( container, handle, other ) {}
		public ObjectList( IntPtr handle ) : base( handle ) {}
	}
}

namespace Ixvotix.VisionLab
{
	[ToolboxItem( false )]
	[Description( "Basic abstract class for the vision components with a video input." )]
	public class QueueVisionComponent : Ixvotix.VideoLab.SinkFilter
	{
		/// <summary>
		/// Runs once, before the first use of the type, and records in the global map that the
		/// native class name corresponds to this managed type name.
		/// </summary>
		static QueueVisionComponent()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLQueueVisionComponent", "Ixvotix.VisionLab.QueueVisionComponent" );
		}

		/// <summary>
		/// The empty body is enough: a call to any static member runs the static constructor first,
		/// so calling this forces the name registration above. The new modifier hides the base
		/// class member of the same name.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		/// <summary>
		/// Protected, so only derived components construct it; container, root and from_default go
		/// to SinkFilter untouched.
		/// </summary>
		protected QueueVisionComponent( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
	}

	[ToolboxItem( false )]
	[Description( "Basic abstract class for the fitting components." )]
	public class BasicFit : QueueVisionComponent
	{
		/// <summary>
		/// Registers this type's native class name the same way QueueVisionComponent does, in its
		/// own static constructor.
		/// </summary>
		static BasicFit()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLBasicFit", "Ixvotix.VisionLab.BasicFit" );
		}

		/// <summary>
		/// Protected like its base, so BasicFit is created only through derived fitting components.
		/// </summary>
		protected BasicFit( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
	}

	/// <summary>
	/// A property group that attaches to its owner by property name; the second constructor also
	/// hands another instance to the base, which receives it along with the container and name.
	/// </summary>
	[ToolboxItem( false )]
	[Description( "Canny operation parameters." )]
	public class HoughCanny : Vcl.VclProperty
	{
		public HoughCanny( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) {}
		public HoughCanny( Vcl.IVclContainer container, string property_name, HoughCanny other ) : base( container, property_name, other ) {}
	}

	[ToolboxItem( false )]
	[Description( "Hough transform resolution." )]
	public class HoughResolution : Vcl.VclProperty
	{
		public HoughResolution( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) {}
		public HoughResolution( Vcl.IVclContainer container, string property_name, HoughResolution other ) : base( container, property_name, other ) {}
	}

	/// <summary>
	/// Reuses IntegerSize unchanged and adds only its own type, so its values come from the base
	/// class.
	/// </summary>
	[ToolboxItem( false )]
	[Description( "Search window size." )]
	public class SearchWindowSize : Ixvotix.VideoLab.IntegerSize
	{
		public SearchWindowSize( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) {}
		public SearchWindowSize( Vcl.IVclContainer container, string property_name, SearchWindowSize other ) : base( container, property_name, other ) {}
	}

	/// <summary>
	/// Unlike the name-bound property groups above, this one binds to its owner through a native
	/// handle.
	/// </summary>
	[ToolboxItem( false )]
	[Description( "Robust feature descriptor." )]
	public class FeatureDescriptor : Vcl.VclProperty
	{
		public FeatureDescriptor( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public FeatureDescriptor( Vcl.IVclContainer container, IntPtr handle, FeatureDescriptor other ) : base( container, handle, other ) {}

		/// <summary>
		/// Hidden from the property grid; each read calls into the native object through
		/// Get_Own_Handle, so nothing is cached and the value tracks the native side.
		/// </summary>
		[Browsable( false )]
		public virtual int Count { get { return LocalImports.FeatureDescriptor.VLExtractRobustFeatures_o_TVLFeatureDescriptor_o_GetProperty_o_Count( Get_Own_Handle() ); } }

		/// <summary>
		/// Index goes to the native call exactly as given, with no bounds check on the managed
		/// side, so callers keep it between 0 and Count - 1.
		/// </summary>
		public virtual float get_Items( int Index )
		{
			return LocalImports.FeatureDescriptor.VLExtractRobustFeatures_o_TVLFeatureDescriptor_o_GetProperty_o_Items( Get_Own_Handle(), Index );
		}
	}

	/// <summary>
	/// Only forwards to NamedCollectionItem, so its data and naming behavior come entirely from
	/// that base.
	/// </summary>
	[ToolboxItem( false )]
	[Description( "Detectable object collection item." )]
	public class BasicDetectObjectCollectionItem : Ixvotix.SignalLab.NamedCollectionItem
	{
		public BasicDetectObjectCollectionItem() {}
		public BasicDetectObjectCollectionItem( Vcl.IVclContainer container ) : base( container ) {}
		public BasicDetectObjectCollectionItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) {}
		public BasicDetectObjectCollectionItem( Vcl.IVclContainer container, string property_name, BasicDetectObjectCollectionItem other ) : base( container, property_name, other ) {}
		public BasicDetectObjectCollectionItem( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public BasicDetectObjectCollectionItem( Vcl.IVclContainer container, IntPtr handle, BasicDetectObjectCollectionItem other ) : base( container, handle, other ) {}
		public BasicDetectObjectCollectionItem( IntPtr handle ) : base( handle ) {}
	}

	/// <summary>
	/// Has the same seven forwarding constructors as BasicDetectObjectCollectionItem but is a
	/// separate type, so item lists and class lists cannot be mixed.
	/// </summary>
	[ToolboxItem( false )]
	[Description( "Class of detectable objects collection item." )]
	public class BasicDetectObjectClassCollectionItem : Ixvotix.SignalLab.NamedCollectionItem
	{
		public BasicDetectObjectClassCollectionItem() {}
		public BasicDetectObjectClassCollectionItem( Vcl.IVclContainer container ) : base( container ) {}
		public BasicDetectObjectClassCollectionItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name ) {}
		public BasicDetectObjectClassCollectionItem( Vcl.IVclContainer container, string property_name, BasicDetectObjectClassCollectionItem other ) : base( container, property_name, other ) {}
		public BasicDetectObjectClassCollectionItem( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle ) {}
		public BasicDetectObjectClassCollectionItem( Vcl.IVclContainer container, IntPtr handle, BasicDetectObjectClassCollectionItem other ) : base( container, handle, other ) {}
		public BasicDetectObjectClassCollectionItem( IntPtr handle ) : base( handle ) {}
	}

	// The result lists that the events deliver.
	[ToolboxItem( false )] [Description( "List of detected contours." )]
	public class Contours : SequenceObjectList { public Contours( IntPtr handle ) : base( handle ) {} }

	/// <summary>
	/// Like the other result lists here, it has only a constructor that takes a handle, so it wraps
	/// the native list pointer it is given and adds nothing else.
	/// </summary>
	[ToolboxItem( false )] [Description( "List of detected circles." )]
	public class Circles : SequenceObjectList { public Circles( IntPtr handle ) : base( handle ) {} }

	[ToolboxItem( false )] [Description( "List of fitted ellipses." )]
	public class Ellipses : SequenceObjectList { public Ellipses( IntPtr handle ) : base( handle ) {} }

	[ToolboxItem( false )] [Description( "List of minimal area rectangles." )]
	public class Rectangles : SequenceObjectList { public Rectangles( IntPtr handle ) : base( handle ) {} }

	[ToolboxItem( false )] [Description( "List of fitted lines." )]
	public class NormalizedLines : SequenceObjectList { public NormalizedLines( IntPtr handle ) : base( handle ) {} }

	[ToolboxItem( false )] [Description( "List of detected lines." )]
	public class DistanceLines : SequenceObjectList { public DistanceLines( IntPtr handle ) : base( handle ) {} }
}

namespace Ixvotix.VisionLab.LocalImports
{
	/// <summary>
	/// Holds the native getter and setter for a Hough line threshold; both load from the library
	/// that Package.Path names and take the native instance pointer first.
	/// </summary>
	internal class BasicHoughLines
	{
		/// <summary>
		/// With SetLastError=true, the native error code is saved and Marshal.GetLastWin32Error can
		/// read it right after the call.
		/// </summary>
		[DllImport( Package.Path, SetLastError=true )]
		public static extern int VLBasicHough_o_TVLBasicHoughLines_o_GetProperty_o_Threshold( IntPtr _Instance );
		[DllImport( Package.Path, SetLastError=true )]
		public static extern void VLBasicHough_o_TVLBasicHoughLines_o_SetProperty_o_Threshold( IntPtr _Instance, int _Value );
	}
}
