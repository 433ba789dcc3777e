/*
 * Exposes the angle ranges of chamfer matching as a ChamferRanges subclass. Reading, writing and
 * storage handling all come from ChamferRanges; this class changes only the default Count, which
 * is 4 when neither temporary storage nor a native handle supplies a value.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.VisionLab
{
namespace LocalImports
{
	internal class ChamferAngles
	{
		/// <summary>
		/// Native entry points for the angles object's Count, each keyed by the native instance
		/// handle.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
		internal extern static System.Int32 VLChamferMatchingContour_o_TVLChamferAngles_o_GetProperty_o_Count(System.IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", SetLastError = true)]
		internal extern static void VLChamferMatchingContour_o_TVLChamferAngles_o_SetProperty_o_Count(System.IntPtr _Instance, System.Int32 _Value);
	}
}
}

namespace Ixvotix.VisionLab
{
	[ToolboxItem(false)]
	[Description("Angles settings property.")]
	public class ChamferAngles : ChamferRanges
	{
		/// <summary>
		/// Maps the native class name TVLChamferAngles to this .NET type in the global name map.
		/// </summary>
		static ChamferAngles()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLChamferAngles", "Ixvotix.VisionLab.ChamferAngles" );
		}

		/// <summary>
		/// Calling this empty method makes the runtime run the static constructor first, so the
		/// name mapping is registered before any instance is built.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(4)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, "+ "Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public override int Count
		{
			// With no storage and a zero handle this returns 4, where ChamferRanges would return
			// 0; when storage exists, the stored entry is returned instead.
			get { return __VCL_Getter_Count(4); }
			set
			{
			// The write goes through the base setter, so it follows the same storage-or-native
			// routing as ChamferRanges.
			base.Count = value;
			}
		}

		/// <summary>
		/// Chains to the parameterless ChamferRanges constructor, which creates storage, so Count
		/// is then read from storage and not from the default of 4.
		/// </summary>
		public ChamferAngles()
		{
		}

		public ChamferAngles( Vcl.IVclContainer container ) :
			base( container )
		{
		}

		public ChamferAngles( Vcl.IVclContainer container, String property_name ) :
			base( container, property_name )
		{
		}

		public ChamferAngles( Vcl.IVclContainer container, String property_name, ChamferAngles other ) :
			base( container, property_name, other )
		{
		}

		public ChamferAngles( Vcl.IVclContainer container, System.IntPtr handle ) :
			base( container, handle )
		{
		}

		public ChamferAngles( Vcl.IVclContainer container, System.IntPtr handle, ChamferAngles other ) :
			base( container, handle, other )
		{
		}

		public ChamferAngles( System.IntPtr handle ) :
			base( handle )
		{
		}
	}
}
