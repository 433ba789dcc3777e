/*
 * Exposes the scale ranges of chamfer matching as a ChamferRanges subclass. This class changes
 * only the default Count, which is 5 when neither temporary storage nor a native handle provides
 * one. Storage handling, the Min and Max accessors, and copying between instances all come from
 * ChamferRanges.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.VisionLab
{
namespace LocalImports
{
	internal class ChamferScales
	{
		/// <summary>
		/// Native entry points for the scales object's Count, each keyed by the native instance
		/// handle.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
		internal extern static System.Int32 VLChamferMatchingContour_o_TVLChamferScales_o_GetProperty_o_Count(System.IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
		internal extern static void VLChamferMatchingContour_o_TVLChamferScales_o_SetProperty_o_Count(System.IntPtr _Instance, System.Int32 _Value);
	}
}
}

namespace Ixvotix.VisionLab
{
	[ToolboxItem(false)]
	[Description("Chamfer scales settings property.")]
	public class ChamferScales : ChamferRanges
	{
		static ChamferScales()
		{
			// Maps the native class name TVLChamferScales to this .NET type in the global name
			// map.
			Vcl.TGlobalMap.RegisterVclName( "TVLChamferScales", "Ixvotix.VisionLab.ChamferScales" );
		}

		/// <summary>
		/// Calling this empty method forces the static constructor to run, so the name is
		/// registered before first use.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[DefaultValue(5)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, "+ "Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public override int Count
		{
			// With no storage and a zero handle this returns 5, where ChamferRanges returns 0;
			// when storage exists, its Count entry is returned instead.
			get { return __VCL_Getter_Count(5); }
			set
			{
			// Delegates to the base setter, so writes go to storage or to the native Count exactly
			// as in ChamferRanges.
			base.Count = value;
			}
		}

		/// <summary>
		/// Chains to the parameterless ChamferRanges constructor, which creates storage, so Count
		/// comes from storage rather than the default of 5.
		/// </summary>
		public ChamferScales()
		{
		}

		public ChamferScales( Vcl.IVclContainer container ) :
			base( container )
		{
		}

		public ChamferScales( Vcl.IVclContainer container, String property_name ) :
			base( container, property_name )
		{
		}

		public ChamferScales( Vcl.IVclContainer container, String property_name, ChamferScales other ) :
			base( container, property_name, other )
		{
		}

		public ChamferScales( Vcl.IVclContainer container, System.IntPtr handle ) :
			base( container, handle )
		{
		}

		public ChamferScales( Vcl.IVclContainer container, System.IntPtr handle, ChamferScales other ) :
			base( container, handle, other )
		{
		}

		public ChamferScales( System.IntPtr handle ) :
			base( handle )
		{
		}
	}
}
