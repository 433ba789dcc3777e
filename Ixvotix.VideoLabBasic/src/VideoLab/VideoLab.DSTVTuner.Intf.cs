#pragma warning disable 1591

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
/// <summary>
/// Has no state, because every member is a static extern. The handle is passed through unchecked,
/// so callers must supply a live native instance.
/// </summary>
internal class DSTVTuner
{
    /// <summary>
    /// Enum results and arguments cross the boundary as the enum's underlying integer, so the
    /// managed enum values must match the native numbering.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_Format", SetLastError = true)]
    public static extern DSTVFormat VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_Format(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_Format", SetLastError = true)]
    public static extern void VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_Format(System.IntPtr _Instance, DSTVFormat _Value);

    /// <summary>
    /// Channel crosses as a plain int, and nothing here checks it against the ChannelMin and
    /// ChannelMax getters declared further down.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_Channel", SetLastError = true)]
    public static extern int VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_Channel(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_Channel", SetLastError = true)]
    public static extern void VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_Channel(System.IntPtr _Instance, int _Value);

    /// <summary>
    /// CountryCode and TuningSpace are raw ints, with no managed validation or enum mapping in this
    /// class.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_CountryCode", SetLastError = true)]
    public static extern int VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_CountryCode(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_CountryCode", SetLastError = true)]
    public static extern void VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_CountryCode(System.IntPtr _Instance, int _Value);

    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_TuningSpace", SetLastError = true)]
    public static extern int VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_TuningSpace(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_TuningSpace", SetLastError = true)]
    public static extern void VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_TuningSpace(System.IntPtr _Instance, int _Value);

    /// <summary>
    /// InputIndex is not compared with InputCount here; any int reaches the native setter as given.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_InputIndex", SetLastError = true)]
    public static extern int VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_InputIndex(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_InputIndex", SetLastError = true)]
    public static extern void VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_InputIndex(System.IntPtr _Instance, int _Value);

    /// <summary>
    /// Uses the default P/Invoke marshaling for bool, a 4-byte Win32 BOOL, for this getter and its
    /// setter; the Available getter is marshaled the same way.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_UseCurrent", SetLastError = true)]
    public static extern bool VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_UseCurrent(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_UseCurrent", SetLastError = true)]
    public static extern void VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_UseCurrent(System.IntPtr _Instance, bool _Value);

    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_InputType", SetLastError = true)]
    public static extern DSTVInputType VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_InputType(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_InputType", SetLastError = true)]
    public static extern void VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_InputType(System.IntPtr _Instance, DSTVInputType _Value);

    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_Mode", SetLastError = true)]
    public static extern DSTVMode VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_Mode(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_Mode", SetLastError = true)]
    public static extern void VLDSCapture_o_TVLDSTVTuner_o_SetProperty_o_Mode(System.IntPtr _Instance, DSTVMode _Value);

    /// <summary>
    /// From here on the imports are read-only, and there is no setter entry point for any of these
    /// values.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_InputCount", SetLastError = true)]
    public static extern int VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_InputCount(System.IntPtr _Instance);

    /// <summary>
    /// AvailableFormats and AvailableModes come back as ints, and this class does not decode them.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_AvailableFormats", SetLastError = true)]
    public static extern int VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_AvailableFormats(System.IntPtr _Instance);

    /// <summary>
    /// Returns the same DSTVSignal type that AutoTuneChannel reports, so a caller can compare the
    /// two directly.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_Signal", SetLastError = true)]
    public static extern DSTVSignal VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_Signal(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_ChannelMax", SetLastError = true)]
    public static extern int VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_ChannelMax(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_ChannelMin", SetLastError = true)]
    public static extern int VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_ChannelMin(System.IntPtr _Instance);

    /// <summary>
    /// Both frequencies are returned as ints, and no unit conversion happens in this class.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_AudioFrequency", SetLastError = true)]
    public static extern int VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_AudioFrequency(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_VideoFrequency", SetLastError = true)]
    public static extern int VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_VideoFrequency(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_AvailableModes", SetLastError = true)]
    public static extern int VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_AvailableModes(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_Available", SetLastError = true)]
    public static extern bool VLDSCapture_o_TVLDSTVTuner_o_GetProperty_o_Available(System.IntPtr _Instance);

    /// <summary>
    /// Takes a channel number and returns a DSTVSignal. Like every other import here, it needs a
    /// valid instance handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_Method_o_AutoTuneChannel_o_Integer", SetLastError = true)]
    public static extern DSTVSignal VLDSCapture_o_TVLDSTVTuner_o_Method_o_AutoTuneChannel_o_Integer(System.IntPtr _Instance, int  AChannelNumber);

    /// <summary>
    /// Takes only the handle and returns nothing, so a caller has no result to inspect beyond the
    /// last-error value kept because of SetLastError.
    /// </summary>
    [System.Runtime.InteropServices.DllImportAttribute("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TVLDSTVTuner_o_Method_o_StoreAutoTune", SetLastError = true)]
    public static extern void VLDSCapture_o_TVLDSTVTuner_o_Method_o_StoreAutoTune(System.IntPtr _Instance);
}
}
}

#pragma warning restore 1591
