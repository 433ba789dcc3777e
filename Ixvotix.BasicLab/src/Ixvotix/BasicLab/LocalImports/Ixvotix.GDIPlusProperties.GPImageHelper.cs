/*
 * Declares a native FromBitmap routine that takes an instance pointer and a pointer passed by
 * reference. It also defines a property wrapper whose static constructor registers its native
 * class name; the wrapper itself adds no other members.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.BasicLab.LocalImports
{
	class GPImageHelper
	{
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern void VCL_DOT_Ixvotix_DOT_GDIPlusProperties_o_TLPGPImageHelper_o_Method_o_FromBitmap_o_TBitmap(IntPtr _Instance, ref IntPtr AValue);
	}
}
namespace Ixvotix.BasicLab
{
	[ToolboxItem(false)]
	public class GPImageHelper : VclProperty
	{
		static GPImageHelper()
		{
			TGlobalMap . RegisterVclName ( "TLPGPImageHelper", "Ixvotix.BasicLab.GPImageHelper" );
		}

        public static new void ____ForceInit____()
        {
        }
		public GPImageHelper()
		{
		}

	}
}
