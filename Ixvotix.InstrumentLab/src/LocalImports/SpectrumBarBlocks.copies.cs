// Moved from LocalImports/SpectrumBarBlocks.cs: a subset of LocalImports/SpectrumBarBlocks.imports.cs (fuller, adds the Size and Gap setters), which is built.
namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// Native accessors for the spectrum bar blocks of a display. Enabled and Discrete cross as
	/// bool with both a getter and a setter, while Size and Gap only have getters, which return
	/// IntPtr handles to native objects rather than plain values. Every entry takes the native
	/// instance pointer as its first argument.
	/// </summary>
	internal class SpectrumBarBlocks
	{

		/// <summary>
		/// EntryPoint names the exported symbol explicitly, so the managed method name is not what
		/// binds the call. SetLastError makes the runtime save the native last error for
		/// Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint="ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_GetProperty_o_Enabled")]
		public static extern bool ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_GetProperty_o_Enabled( IntPtr _Instance);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint="ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_SetProperty_o_Enabled")]
		public static extern void ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value);
		/// <summary>
		/// Size comes back as a pointer to a native object, not a number; the caller must treat it
		/// as a handle.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint="ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_GetProperty_o_Size")]
		public static extern IntPtr ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_GetProperty_o_Size( IntPtr _Instance);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint="ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_GetProperty_o_Discrete")]
		public static extern bool ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_GetProperty_o_Discrete( IntPtr _Instance);
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint="ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_SetProperty_o_Discrete")]
		public static extern void ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_SetProperty_o_Discrete( IntPtr _Instance, bool _Value);
		/// <summary>
		/// Gap, like Size, is returned as a native object handle.
		/// </summary>
		[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true, EntryPoint="ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_GetProperty_o_Gap")]
		public static extern IntPtr ILSpectrumDisplay_o_TILSpectrumBarBlocks_o_GetProperty_o_Gap( IntPtr _Instance);
	}

}
