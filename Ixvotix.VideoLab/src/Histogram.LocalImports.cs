/*
 * Declares the native entry points behind Histogram's properties. OutputPins is a raw pointer,
 * LowerLevel and UpperLevel are ushort, and ColorMode is marshaled as the managed ColorMode enum.
 * Each entry point takes the native object's handle as _Instance.
 */
namespace Ixvotix
{
	namespace VideoLab
	{
		namespace LocalImports
		{
			internal class Histogram
			{
				/// <summary>
				/// The Histogram wrapper keeps OutputPins in its own managed PinList field and does
				/// not call this pair.
				/// </summary>
				[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true ) ]
				public static extern System.IntPtr VLHistogram_o_TVLHistogram_o_GetProperty_o_OutputPins( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true ) ]
				public static extern void         VLHistogram_o_TVLHistogram_o_SetProperty_o_OutputPins( System.IntPtr _Instance, System.IntPtr _Value );
				[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true ) ]
				public static extern ushort       VLHistogram_o_TVLHistogram_o_GetProperty_o_LowerLevel        ( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true ) ]
				public static extern void         VLHistogram_o_TVLHistogram_o_SetProperty_o_LowerLevel        ( System.IntPtr _Instance, ushort _Value );
				[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true ) ]
				public static extern ushort       VLHistogram_o_TVLHistogram_o_GetProperty_o_UpperLevel        ( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true ) ]
				public static extern void         VLHistogram_o_TVLHistogram_o_SetProperty_o_UpperLevel        ( System.IntPtr _Instance, ushort _Value );
				/// <summary>
				/// The enum crosses the boundary as its underlying integer, so the native numbering
				/// and the managed ColorMode values must agree.
				/// </summary>
				[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true ) ]
				public static extern Ixvotix.VideoLab.ColorMode VLHistogram_o_TVLHistogram_o_GetProperty_o_ColorMode       ( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true ) ]
				public static extern void                     VLHistogram_o_TVLHistogram_o_SetProperty_o_ColorMode       ( System.IntPtr _Instance, Ixvotix.VideoLab.ColorMode _Value );
			}
		}
	}
}
