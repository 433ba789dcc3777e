/*
 * Declares native entry points in VSMediaLabPkg260.bpl, the same file Package.VSPackageName loads,
 * for reading and writing the InputPins and OutputPins properties of a native instance. Every
 * function takes the native instance pointer first. The getters return a pointer, and the setters
 * take the value as a pointer. SetLastError is on, so Marshal.GetLastWin32Error can be read after
 * a call.
 */
namespace Ixvotix.MediaLab.LocalImports
{
    class DSMediaFilter
    {
        [System.Runtime.InteropServices.DllImport("VSMediaLabPkg260.bpl", EntryPoint="MLDSMediaFilter_o_TMLDSMediaFilter_o_GetProperty_o_InputPins", SetLastError=true)]
        public static extern System.IntPtr MLDSMediaFilter_o_TMLDSMediaFilter_o_GetProperty_o_InputPins(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSMediaLabPkg260.bpl", EntryPoint="MLDSMediaFilter_o_TMLDSMediaFilter_o_SetProperty_o_InputPins", SetLastError=true)]
        public static extern void MLDSMediaFilter_o_TMLDSMediaFilter_o_SetProperty_o_InputPins(System.IntPtr _Instance, System.IntPtr _Value);

        [System.Runtime.InteropServices.DllImport("VSMediaLabPkg260.bpl", EntryPoint="MLDSMediaFilter_o_TMLDSMediaFilter_o_GetProperty_o_OutputPins", SetLastError=true)]
        public static extern System.IntPtr MLDSMediaFilter_o_TMLDSMediaFilter_o_GetProperty_o_OutputPins(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSMediaLabPkg260.bpl", EntryPoint="MLDSMediaFilter_o_TMLDSMediaFilter_o_SetProperty_o_OutputPins", SetLastError=true)]
        public static extern void MLDSMediaFilter_o_TMLDSMediaFilter_o_SetProperty_o_OutputPins(System.IntPtr _Instance, System.IntPtr _Value);
    }
}
