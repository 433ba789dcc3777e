/*
 * Declares static P/Invoke bindings into the native library VSVideoLabPkgDXE8.bpl for a fire
 * effect object: a getter and setter pair for each property, plus four action methods. Every
 * binding takes the native instance handle as its first argument, and the remaining arguments are
 * passed by value with no conversion or checks on this side. The class holds no state of its own.
 * Callers must get a valid handle elsewhere and keep it alive across these calls, and any ordering
 * rules between calls come only from the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
/// <summary>
/// The class holds only static externs and never creates or frees a native instance, so _Instance
/// stays owned by whoever passes it in.
/// </summary>
internal class Fire
{
    /// <summary>
    /// The library is located by name when a binding is first called, so a missing file surfaces
    /// then as DllNotFoundException rather than at startup. Because EntryPoint is explicit,
    /// renaming the C# method does not change the bound export, but editing the string does, and a
    /// mismatch fails as EntryPointNotFoundException on first use. Smooth is carried as a raw
    /// pointer-sized IntPtr in both directions, so its meaning is set only by the native side.
    /// </summary>
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_Smooth", SetLastError = true )]
    public static extern IntPtr VLFire_o_TVLFire_o_GetProperty_o_Smooth( IntPtr _Instance );

    /// <summary>
    /// With SetLastError = true the runtime saves the native last-error code right after the call,
    /// so read it with Marshal.GetLastWin32Error immediately afterward, before another interop call
    /// replaces it.
    /// </summary>
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_Smooth", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_Smooth( IntPtr _Instance, IntPtr _Value );

    /// <summary>
    /// FireColor crosses the boundary by value in both directions, so its underlying size must
    /// match what the native export expects, or the returned value and the arguments are misread.
    /// </summary>
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_FireColor", SetLastError = true )]
    public static extern FireColor VLFire_o_TVLFire_o_GetProperty_o_FireColor( IntPtr _Instance );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_FireColor", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_FireColor( IntPtr _Instance, FireColor _Value );

    /// <summary>
    /// Most numeric properties are UInt32, so a value above Int32.MaxValue, such as 3000000000,
    /// passes through unchanged, and nothing here limits it to any range.
    /// </summary>
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_Flammability", SetLastError = true )]
    public static extern UInt32 VLFire_o_TVLFire_o_GetProperty_o_Flammability( IntPtr _Instance );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_Flammability", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_Flammability( IntPtr _Instance, UInt32 _Value );

    /// <summary>
    /// IncreaseStep is signed, unlike most of its neighbours, so negative values are valid to pass;
    /// declaring it UInt32 instead would send -1 as 4294967295.
    /// </summary>
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_IncreaseStep", SetLastError = true )]
    public static extern Int32 VLFire_o_TVLFire_o_GetProperty_o_IncreaseStep( IntPtr _Instance );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_IncreaseStep", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_IncreaseStep( IntPtr _Instance, Int32 _Value );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_Smoothness", SetLastError = true )]
    public static extern UInt32 VLFire_o_TVLFire_o_GetProperty_o_Smoothness( IntPtr _Instance );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_Smoothness", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_Smoothness( IntPtr _Instance, UInt32 _Value );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_Decay", SetLastError = true )]
    public static extern UInt32 VLFire_o_TVLFire_o_GetProperty_o_Decay( IntPtr _Instance );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_Decay", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_Decay( IntPtr _Instance, UInt32 _Value );

    /// <summary>
    /// IgnitionPeriod and ReignitionPeriod are separate unsigned values with separate exports, so
    /// setting one leaves the other as the native object holds it.
    /// </summary>
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_IgnitionPeriod", SetLastError = true )]
    public static extern UInt32 VLFire_o_TVLFire_o_GetProperty_o_IgnitionPeriod( IntPtr _Instance );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_IgnitionPeriod", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_IgnitionPeriod( IntPtr _Instance, UInt32 _Value );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_ReignitionPeriod", SetLastError = true )]
    public static extern UInt32 VLFire_o_TVLFire_o_GetProperty_o_ReignitionPeriod( IntPtr _Instance );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_ReignitionPeriod", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_ReignitionPeriod( IntPtr _Instance, UInt32 _Value );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_Distribution", SetLastError = true )]
    public static extern UInt32 VLFire_o_TVLFire_o_GetProperty_o_Distribution( IntPtr _Instance );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_Distribution", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_Distribution( IntPtr _Instance, UInt32 _Value );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_MinFire", SetLastError = true )]
    public static extern UInt32 VLFire_o_TVLFire_o_GetProperty_o_MinFire( IntPtr _Instance );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_MinFire", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_MinFire( IntPtr _Instance, UInt32 _Value );

    /// <summary>
    /// LeftOffset and RightOffset are independent unsigned pairs; nothing on this side checks one
    /// against the other.
    /// </summary>
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_LeftOffset", SetLastError = true )]
    public static extern UInt32 VLFire_o_TVLFire_o_GetProperty_o_LeftOffset( IntPtr _Instance );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_LeftOffset", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_LeftOffset( IntPtr _Instance, UInt32 _Value );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_RightOffset", SetLastError = true )]
    public static extern UInt32 VLFire_o_TVLFire_o_GetProperty_o_RightOffset( IntPtr _Instance );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_RightOffset", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_RightOffset( IntPtr _Instance, UInt32 _Value );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_Iterations", SetLastError = true )]
    public static extern UInt32 VLFire_o_TVLFire_o_GetProperty_o_Iterations( IntPtr _Instance );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_Iterations", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_Iterations( IntPtr _Instance, UInt32 _Value );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_Transparency", SetLastError = true )]
    public static extern UInt32 VLFire_o_TVLFire_o_GetProperty_o_Transparency( IntPtr _Instance );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_Transparency", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_Transparency( IntPtr _Instance, UInt32 _Value );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_CornerSmooth", SetLastError = true )]
    public static extern UInt32 VLFire_o_TVLFire_o_GetProperty_o_CornerSmooth( IntPtr _Instance );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_CornerSmooth", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_CornerSmooth( IntPtr _Instance, UInt32 _Value );

    /// <summary>
    /// Wind is the other signed property, so both positive and negative values are forwarded to the
    /// native object as given.
    /// </summary>
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_Wind", SetLastError = true )]
    public static extern Int32 VLFire_o_TVLFire_o_GetProperty_o_Wind( IntPtr _Instance );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_Wind", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_Wind( IntPtr _Instance, Int32 _Value );

    /// <summary>
    /// Each setter has a getter of the same type, so a written value reads back as that type,
    /// though whether the native object keeps it as written is decided there.
    /// </summary>
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_GetProperty_o_HeatLimit", SetLastError = true )]
    public static extern UInt32 VLFire_o_TVLFire_o_GetProperty_o_HeatLimit( IntPtr _Instance );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_SetProperty_o_HeatLimit", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_SetProperty_o_HeatLimit( IntPtr _Instance, UInt32 _Value );

    /// <summary>
    /// The method bindings return nothing, so failure can only show through the saved last-error
    /// code or a marshaling exception. PourWater takes a count then a size, while PourWaterAt takes
    /// a position then a size. Because both arguments are UInt32 the compiler cannot catch them
    /// being swapped.
    /// </summary>
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_Method_o_PourWater_o_Cardinal_o_Cardinal", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_Method_o_PourWater_o_Cardinal_o_Cardinal( IntPtr _Instance, UInt32 ACountDrops, UInt32 ADropSize );

    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_Method_o_PourWaterAt_o_Cardinal_o_Cardinal", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_Method_o_PourWaterAt_o_Cardinal_o_Cardinal( IntPtr _Instance, UInt32 APosition, UInt32 ADropSize );

    /// <summary>
    /// Spark follows the same shape as PourWater, a count then a size, each passed as an unsigned
    /// value.
    /// </summary>
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_Method_o_Spark_o_Cardinal_o_Cardinal", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_Method_o_Spark_o_Cardinal_o_Cardinal( IntPtr _Instance, UInt32 ACountSparks, UInt32 ASparkSize );

    /// <summary>
    /// SparkAt mirrors PourWaterAt with a position then a size, so the same swapped-argument risk
    /// applies.
    /// </summary>
    [DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLFire_o_TVLFire_o_Method_o_SparkAt_o_Cardinal_o_Cardinal", SetLastError = true )]
    public static extern void VLFire_o_TVLFire_o_Method_o_SparkAt_o_Cardinal_o_Cardinal( IntPtr _Instance, UInt32 APosition, UInt32 ASparkSize );
}
}
