/*
 * Declares the native entry points behind the managed list of HOG knowledge values: indexed read
 * and write of single-precision floats, a count, a clear, an add of one float, and a begin and end
 * update pair. Every function takes the list's native handle first, and SetLastError = true keeps
 * the native error code for Marshal.GetLastWin32Error.
 */
namespace Ixvotix.VisionLab.LocalImports
{
	class HOGKnowledgeValues
	{
		/// <summary>
		/// Index is an Int32 passed straight to native code; no range check happens on this side.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_GetProperty_o_Values", SetLastError = true)]
		public extern static System.Single VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_GetProperty_o_Values( System.IntPtr _Instance, System.Int32 Index );

		[global::System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_SetProperty_o_Values", SetLastError = true)]
		public extern static void VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_SetProperty_o_Values( System.IntPtr _Instance, System.Int32 Index, System.Single _Value );

		/// <summary>
		/// Count comes back as Int32, the same type the value accessors use for Index.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_GetProperty_o_Count", SetLastError = true)]
		public extern static System.Int32 VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_GetProperty_o_Count( System.IntPtr _Instance );

		[global::System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_Method_o_Clear", SetLastError = true)]
		public extern static void VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_Method_o_Clear( System.IntPtr _Instance );

		[global::System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_Method_o_Add_o_Single", SetLastError = true)]
		public extern static void VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_Method_o_Add_o_Single( System.IntPtr _Instance, System.Single AValue );

		/// <summary>
		/// BeginUpdate and EndUpdate are separate imports, and nothing here enforces that one is
		/// followed by the other.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_Method_o_BeginUpdate", SetLastError = true)]
		public extern static void VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_Method_o_BeginUpdate( System.IntPtr _Instance );

		[global::System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_Method_o_EndUpdate", SetLastError = true)]
		public extern static void VLHOGDetectObjects_o_TVLHOGKnowledgeValues_o_Method_o_EndUpdate( System.IntPtr _Instance );


	}
}
