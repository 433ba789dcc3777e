/*
 * Declares the native entry points for the pen properties. Every call takes the native pen
 * instance pointer. Brush, DashStyle and Compound are exchanged as pointers to native sub-objects,
 * while Width, Alignment, MiterLimit and LineJoin pass their values directly. The GPPen wrapper
 * calls the value-typed pairs whenever it has a handle and no buffer.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.SignalLab.LocalImports
{
	class GPPen
	{
		/// <summary>
		/// SetLastError=true makes the runtime save the Win32 last-error value after each call, so
		/// it can be read afterwards with Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport ("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern IntPtr LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_Brush( IntPtr _Instance );
		[DllImport ("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_Brush( IntPtr _Instance, IntPtr _Value );

		[DllImport ("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern IntPtr LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_DashStyle( IntPtr _Instance );
		[DllImport ("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_DashStyle( IntPtr _Instance, IntPtr _Value );

		[DllImport ("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern IntPtr LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_Compound( IntPtr _Instance );
		[DllImport ("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_Compound( IntPtr _Instance, IntPtr _Value );
	
		/// <summary>
		/// Width and MiterLimit cross the boundary as 32-bit floats.
		/// </summary>
		[DllImport ("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern float LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_Width( IntPtr _Instance );
		[DllImport ("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_Width( IntPtr _Instance, float _Value );

		/// <summary>
		/// The System.Drawing.Drawing2D enum types are marshalled as their underlying integers, so
		/// the native side must use the same numbering.
		/// </summary>
		[DllImport ("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern System.Drawing.Drawing2D.PenAlignment LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_Alignment( IntPtr _Instance );
		[DllImport ("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_Alignment( IntPtr _Instance, System.Drawing.Drawing2D.PenAlignment _Value );

		[DllImport ("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern float LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_MiterLimit( IntPtr _Instance );
		[DllImport ("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_MiterLimit( IntPtr _Instance, float _Value );

		[DllImport ("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern System.Drawing.Drawing2D.LineJoin LPGDIPlusProperties_o_TLPGPPen_o_GetProperty_o_LineJoin( IntPtr _Instance );
		[DllImport ("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern void LPGDIPlusProperties_o_TLPGPPen_o_SetProperty_o_LineJoin( IntPtr _Instance, System.Drawing.Drawing2D.LineJoin _Value );
	}
}
