/*
 * Declares the native lookup for one item of a feature list, and the managed list types built on
 * it. StorageObjectList only forwards each constructor to the base object list and registers its
 * native class name. RobustFeatures adds get_Items, which wraps each native item pointer in a new
 * RobustFeature.
 */
using System;
using System.ComponentModel;

namespace Ixvotix.VisionLab.LocalImports
{
	class RobustFeatures
	{
		// VLExtractRobustFeatures_o_TVLRobustFeatures_o_GetProperty_o_Items
		[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]
		public static extern IntPtr VLExtractRobustFeatures_o_TVLRobustFeatures_o_GetProperty_o_Items(IntPtr _Instance, int Index );
	
	}
}

namespace Ixvotix.VisionLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("List of objects.")]
    public class StorageObjectList : Ixvotix.SignalLab.ObjectList
	{
        public StorageObjectList()
        {
        }

        public StorageObjectList(Vcl.IVclContainer container)
            : base( container )
        {
        }

        public StorageObjectList(Vcl.IVclContainer container, string property_name)
            : base( container, property_name )
        {
        }

        public StorageObjectList(Vcl.IVclContainer container, string property_name, StorageObjectList other)
            : base( container, property_name, other )
        {
        }

        public StorageObjectList(Vcl.IVclContainer container, System.IntPtr handle)
            : base( container, handle )
        {
        }

        public StorageObjectList(Vcl.IVclContainer container, System.IntPtr handle, StorageObjectList other)
            : base( container, handle, other )
        {
        }

        public StorageObjectList(System.IntPtr handle)
            : base( handle )
        {
        }

		/// <summary>
		/// Calling this empty static method makes the runtime run the static constructor first,
		/// which registers the list's name mapping.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		static StorageObjectList()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLStorageObjectList", "Ixvotix.VisionLab.StorageObjectList" );
		}
	}
}

namespace Ixvotix.VisionLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description( "List of detected robust features." )]
    public class RobustFeatures : StorageObjectList
	{
		/// <summary>
		/// Each call asks the native list for the item at Index and wraps it in a new RobustFeature
		/// built from the pointer alone, with no container. Two calls for the same index therefore
		/// give two distinct wrappers over one native item. Index reaches the native call as given.
		/// </summary>
		[System.ComponentModel.Description("Allows access to individual item from the features."),
		 System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ),
		 System.ComponentModel.Browsable(false)]
		public virtual
		Ixvotix.VisionLab.RobustFeature get_Items(int Index)
		{
			// VLExtractRobustFeatures_o_TVLRobustFeatures_o_GetProperty_o_Items
			return new Ixvotix.VisionLab.RobustFeature(Ixvotix.VisionLab.LocalImports.RobustFeatures.VLExtractRobustFeatures_o_TVLRobustFeatures_o_GetProperty_o_Items(Get_Own_Handle(), Index));
		}

        public RobustFeatures()
        {
        }

        public RobustFeatures(Vcl.IVclContainer container)
            : base( container )
        {
        }

        public RobustFeatures(Vcl.IVclContainer container, string property_name)
            : base( container, property_name )
        {
        }

        public RobustFeatures(Vcl.IVclContainer container, string property_name, RobustFeatures other)
            : base( container, property_name, other )
        {
        }

        public RobustFeatures(Vcl.IVclContainer container, System.IntPtr handle)
            : base( container, handle )
        {
        }

        public RobustFeatures(Vcl.IVclContainer container, System.IntPtr handle, RobustFeatures other)
            : base( container, handle, other )
        {
        }

        public RobustFeatures(System.IntPtr handle)
            : base( handle )
        {
        }

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Maps the native list class name to this managed type name.
		/// </summary>
		static RobustFeatures()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLRobustFeatures", "Ixvotix.VisionLab.RobustFeatures" );
		}
	}
}
