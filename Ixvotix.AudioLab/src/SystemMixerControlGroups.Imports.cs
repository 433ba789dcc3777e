/*
 * Declares the native entry points behind a system mixer's control-group collections. There are
 * eight kinds: faders, lists, boolean meters, integer meters, numbers, sliders, switches and
 * times, and each kind has one getter and one setter. Every getter takes the native instance
 * pointer and returns a pointer to the native collection. Every setter takes the instance pointer
 * plus a pointer to the new collection and returns nothing. No managed state is kept here, and
 * callers supply every pointer.
 */
namespace Ixvotix.AudioLab
{
namespace LocalImports
{
	/// <summary>
	/// This is an internal static-style class inside the nested LocalImports namespace. It shares
	/// its simple name with the public wrapper in the enclosing namespace, and the separate
	/// namespace keeps the two apart.
	/// </summary>
	class SystemMixerControlGroups
	{
		/// <summary>
		/// Both pointers cross the boundary as plain IntPtr values with no marshaling, so the
		/// managed side never touches the collection contents here. SetLastError=true saves the
		/// thread's Win32 error right after the call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerControlGroups_o_GetProperty_o_Faders", SetLastError=true)]
		public static extern System.IntPtr ALSystemMixer_o_TALSystemMixerControlGroups_o_GetProperty_o_Faders( System.IntPtr _Instance );
		/// <summary>
		/// The setter returns void, so the native side reports nothing back through a return value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerControlGroups_o_SetProperty_o_Faders", SetLastError=true)]
		public static extern void ALSystemMixer_o_TALSystemMixerControlGroups_o_SetProperty_o_Faders( System.IntPtr _Instance, System.IntPtr _Value );
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerControlGroups_o_GetProperty_o_Lists", SetLastError=true)]
		public static extern System.IntPtr ALSystemMixer_o_TALSystemMixerControlGroups_o_GetProperty_o_Lists( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerControlGroups_o_SetProperty_o_Lists", SetLastError=true)]
		public static extern void ALSystemMixer_o_TALSystemMixerControlGroups_o_SetProperty_o_Lists( System.IntPtr _Instance, System.IntPtr _Value );
		/// <summary>
		/// BoolMeters and IntegerMeters are separate pairs with separate entry points, even though
		/// both are meter collections.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerControlGroups_o_GetProperty_o_BoolMeters", SetLastError=true)]
		public static extern System.IntPtr ALSystemMixer_o_TALSystemMixerControlGroups_o_GetProperty_o_BoolMeters( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerControlGroups_o_SetProperty_o_BoolMeters", SetLastError=true)]
		public static extern void ALSystemMixer_o_TALSystemMixerControlGroups_o_SetProperty_o_BoolMeters( System.IntPtr _Instance, System.IntPtr _Value );
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerControlGroups_o_GetProperty_o_IntegerMeters", SetLastError=true)]
		public static extern System.IntPtr ALSystemMixer_o_TALSystemMixerControlGroups_o_GetProperty_o_IntegerMeters( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerControlGroups_o_SetProperty_o_IntegerMeters", SetLastError=true)]
		public static extern void ALSystemMixer_o_TALSystemMixerControlGroups_o_SetProperty_o_IntegerMeters( System.IntPtr _Instance, System.IntPtr _Value );
		/// <summary>
		/// Numbers follows the same get/set shape as the others; only the property part of the
		/// entry point name differs.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerControlGroups_o_GetProperty_o_Numbers", SetLastError=true)]
		public static extern System.IntPtr ALSystemMixer_o_TALSystemMixerControlGroups_o_GetProperty_o_Numbers( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerControlGroups_o_SetProperty_o_Numbers", SetLastError=true)]
		public static extern void ALSystemMixer_o_TALSystemMixerControlGroups_o_SetProperty_o_Numbers( System.IntPtr _Instance, System.IntPtr _Value );
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerControlGroups_o_GetProperty_o_Sliders", SetLastError=true)]
		public static extern System.IntPtr ALSystemMixer_o_TALSystemMixerControlGroups_o_GetProperty_o_Sliders( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerControlGroups_o_SetProperty_o_Sliders", SetLastError=true)]
		public static extern void ALSystemMixer_o_TALSystemMixerControlGroups_o_SetProperty_o_Sliders( System.IntPtr _Instance, System.IntPtr _Value );
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerControlGroups_o_GetProperty_o_Switches", SetLastError=true)]
		public static extern System.IntPtr ALSystemMixer_o_TALSystemMixerControlGroups_o_GetProperty_o_Switches( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerControlGroups_o_SetProperty_o_Switches", SetLastError=true)]
		public static extern void ALSystemMixer_o_TALSystemMixerControlGroups_o_SetProperty_o_Switches( System.IntPtr _Instance, System.IntPtr _Value );
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerControlGroups_o_GetProperty_o_Times", SetLastError=true)]
		public static extern System.IntPtr ALSystemMixer_o_TALSystemMixerControlGroups_o_GetProperty_o_Times( System.IntPtr _Instance );
		/// <summary>
		/// This is the last of the sixteen declarations. All of them use the same library and
		/// naming pattern and differ only in Get or Set and the property name, so adding a
		/// collection kind means adding both halves.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerControlGroups_o_SetProperty_o_Times", SetLastError=true)]
		public static extern void ALSystemMixer_o_TALSystemMixerControlGroups_o_SetProperty_o_Times( System.IntPtr _Instance, System.IntPtr _Value );
	};

}

}
