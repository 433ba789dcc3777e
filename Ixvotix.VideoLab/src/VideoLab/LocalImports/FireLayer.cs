/*
 * Declares platform-invoke bindings to a native package library for a fire layer: a getter and
 * setter for each of seventeen properties, and four methods that each take two unsigned 32-bit
 * arguments. Every entry takes the native instance pointer as its first argument and names its
 * export explicitly through EntryPoint. Every entry also sets SetLastError, so the runtime saves
 * the thread's last error after the call for Marshal.GetLastWin32Error. The class has no access
 * modifier, so it and its public static members are reachable only inside this assembly.
 */
using Vcl;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Ixvotix.VideoLab;
using Ixvotix;

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// The library is loaded on the first call to any entry, and a missing library raises
	/// DllNotFoundException at that call rather than at startup.
	/// </summary>
	class FireLayer
	{
		/// <summary>
		/// Smooth crosses as IntPtr, a pointer-sized value that is 4 bytes in a 32-bit process and
		/// 8 in a 64-bit one, so callers convert to and from it.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_Smooth", SetLastError=true )] public static extern System.IntPtr VLFire_o_TVLFireLayer_o_GetProperty_o_Smooth( System.IntPtr _Instance );
		/// <summary>
		/// The setter passes the IntPtr by value; nothing it might point to is marshalled.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_Smooth", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_Smooth( System.IntPtr _Instance, System.IntPtr _Value );
		/// <summary>
		/// FireColor is marshalled as its underlying integer, so its numbering must match the
		/// native type's.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_FireColor", SetLastError=true )] public static extern FireColor VLFire_o_TVLFireLayer_o_GetProperty_o_FireColor( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_FireColor", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_FireColor( System.IntPtr _Instance, FireColor _Value );
		/// <summary>
		/// Most numeric properties use uint, the unsigned 32-bit type; a value above int.MaxValue
		/// read here overflows if converted to int in a checked context.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_Flammability", SetLastError=true )] public static extern uint VLFire_o_TVLFireLayer_o_GetProperty_o_Flammability( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_Flammability", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_Flammability( System.IntPtr _Instance, uint _Value );
		/// <summary>
		/// IncreaseStep is a signed int, so, unlike the uint properties, it can carry negative
		/// values.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_IncreaseStep", SetLastError=true )] public static extern int VLFire_o_TVLFireLayer_o_GetProperty_o_IncreaseStep( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_IncreaseStep", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_IncreaseStep( System.IntPtr _Instance, int _Value );
		/// <summary>
		/// No CallingConvention is given, so each call uses the platform default, Winapi, and every
		/// native export must use the matching convention.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_Smoothness", SetLastError=true )] public static extern uint VLFire_o_TVLFireLayer_o_GetProperty_o_Smoothness( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_Smoothness", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_Smoothness( System.IntPtr _Instance, uint _Value );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_Decay", SetLastError=true )] public static extern uint VLFire_o_TVLFireLayer_o_GetProperty_o_Decay( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_Decay", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_Decay( System.IntPtr _Instance, uint _Value );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_IgnitionPeriod", SetLastError=true )] public static extern uint VLFire_o_TVLFireLayer_o_GetProperty_o_IgnitionPeriod( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_IgnitionPeriod", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_IgnitionPeriod( System.IntPtr _Instance, uint _Value );
		/// <summary>
		/// Each getter call crosses into native code; nothing here caches a value between reads.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_ReignitionPeriod", SetLastError=true )] public static extern uint VLFire_o_TVLFireLayer_o_GetProperty_o_ReignitionPeriod( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_ReignitionPeriod", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_ReignitionPeriod( System.IntPtr _Instance, uint _Value );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_Distribution", SetLastError=true )] public static extern uint VLFire_o_TVLFireLayer_o_GetProperty_o_Distribution( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_Distribution", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_Distribution( System.IntPtr _Instance, uint _Value );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_MinFire", SetLastError=true )] public static extern uint VLFire_o_TVLFireLayer_o_GetProperty_o_MinFire( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_MinFire", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_MinFire( System.IntPtr _Instance, uint _Value );
		/// <summary>
		/// LeftOffset and RightOffset are unsigned, so a negative offset cannot be passed without
		/// an explicit conversion.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_LeftOffset", SetLastError=true )] public static extern uint VLFire_o_TVLFireLayer_o_GetProperty_o_LeftOffset( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_LeftOffset", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_LeftOffset( System.IntPtr _Instance, uint _Value );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_RightOffset", SetLastError=true )] public static extern uint VLFire_o_TVLFireLayer_o_GetProperty_o_RightOffset( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_RightOffset", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_RightOffset( System.IntPtr _Instance, uint _Value );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_Iterations", SetLastError=true )] public static extern uint VLFire_o_TVLFireLayer_o_GetProperty_o_Iterations( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_Iterations", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_Iterations( System.IntPtr _Instance, uint _Value );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_Transparency", SetLastError=true )] public static extern uint VLFire_o_TVLFireLayer_o_GetProperty_o_Transparency( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_Transparency", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_Transparency( System.IntPtr _Instance, uint _Value );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_CornerSmooth", SetLastError=true )] public static extern uint VLFire_o_TVLFireLayer_o_GetProperty_o_CornerSmooth( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_CornerSmooth", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_CornerSmooth( System.IntPtr _Instance, uint _Value );
		/// <summary>
		/// Wind is signed like IncreaseStep, so a negative value is passed as it stands.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_Wind", SetLastError=true )] public static extern int VLFire_o_TVLFireLayer_o_GetProperty_o_Wind( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_Wind", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_Wind( System.IntPtr _Instance, int _Value );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_GetProperty_o_HeatLimit", SetLastError=true )] public static extern uint VLFire_o_TVLFireLayer_o_GetProperty_o_HeatLimit( System.IntPtr _Instance );
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_SetProperty_o_HeatLimit", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_SetProperty_o_HeatLimit( System.IntPtr _Instance, uint _Value );
		/// <summary>
		/// The suffix naming the two parameter types is part of the export name, so EntryPoint must
		/// match it exactly; a mismatch raises EntryPointNotFoundException on the first call.
		/// ACountDrops and ADropSize are both unsigned.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_Method_o_PourWater_o_Cardinal_o_Cardinal", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_Method_o_PourWater_o_Cardinal_o_Cardinal( System.IntPtr _Instance, uint ACountDrops, uint ADropSize );
		/// <summary>
		/// Takes a position in place of a drop count; the second argument is again the drop size.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_Method_o_PourWaterAt_o_Cardinal_o_Cardinal", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_Method_o_PourWaterAt_o_Cardinal_o_Cardinal( System.IntPtr _Instance, uint APosition, uint ADropSize );
		/// <summary>
		/// Mirrors PourWater with a spark count and spark size.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_Method_o_Spark_o_Cardinal_o_Cardinal", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_Method_o_Spark_o_Cardinal_o_Cardinal( System.IntPtr _Instance, uint ACountSparks, uint ASparkSize );
		/// <summary>
		/// Mirrors PourWaterAt, taking a position and a spark size.
		/// </summary>
		[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLFire_o_TVLFireLayer_o_Method_o_SparkAt_o_Cardinal_o_Cardinal", SetLastError=true )] public static extern void VLFire_o_TVLFireLayer_o_Method_o_SparkAt_o_Cardinal_o_Cardinal( System.IntPtr _Instance, uint APosition, uint ASparkSize );
	}
}
