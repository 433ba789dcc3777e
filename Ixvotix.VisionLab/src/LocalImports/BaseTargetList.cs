/*
 * Wraps a native list object so managed code can read how many targets it holds. The static
 * constructor maps the native class name to this managed type, and Count calls the imported native
 * getter with the wrapper's own handle on each read. The constructors only forward to the base
 * property wrapper.
 */
using System;

using System.ComponentModel;

using System.Runtime.InteropServices;

namespace Ixvotix.VisionLab.LocalImports
{
  	internal class BaseTargetList
  	{
  		const string BPL_FILE = "VSVisionLabPkgD16.bpl";
  		/// <summary>
  		/// Imported getter: takes the native instance pointer and returns the item count, and
  		/// SetLastError keeps the native error code for Marshal.GetLastWin32Error.
  		/// </summary>
  		[DllImport(BPL_FILE, SetLastError=true )]
  		public static extern int VLBaseTargetFilter_o_TVLBaseTargetList_o_GetProperty_o_Count( IntPtr _Instance );
  	}
}

namespace Ixvotix.VisionLab
{
	[Description( "Basic abstract class for inherited classes containing lists of tracking targets." )]
	[ToolboxItem( false )]
	public class BaseTargetList : Vcl.VclProperty
	{
		/// <summary>
		/// The body is empty on purpose: calling any static method runs the static constructor
		/// first, so the name mapping is registered before use.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		static BaseTargetList()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLBaseTargetList", "Ixvotix.VisionLab.BaseTargetList" );
			
		}
		
		[Description("Count of items in the list.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable( false )]
		public virtual int Count
		{
			// Nothing is cached, so each read crosses into native code and reflects the native
			// list as it is at that moment.
			get { return Ixvotix.VisionLab.LocalImports.BaseTargetList.VLBaseTargetFilter_o_TVLBaseTargetList_o_GetProperty_o_Count( Get_Own_Handle() ); }
		}

		public BaseTargetList() : base()
		{
		}

		public BaseTargetList( Vcl.IVclContainer container ) : base( container )
		{
		}

		public BaseTargetList( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public BaseTargetList( Vcl.IVclContainer container, string property_name, BaseTargetList other ) : base( container, property_name, other )
		{
		}

		public BaseTargetList( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}

		public BaseTargetList( Vcl.IVclContainer container, System.IntPtr handle, BaseTargetList other ) : base( container, handle, other )
		{
		}

		public BaseTargetList( System.IntPtr handle ) : base( handle )
		{
		}

	}
}
