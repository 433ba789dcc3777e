/*
 * Declares native entry points that read the properties of a native mixer line through its
 * instance pointer, and a public read-only list type for mixer lines. The list type holds no state
 * of its own. Its static constructor ties the native class name to the managed type name, and
 * every constructor forwards its arguments unchanged to the generic read-only object list base.
 */
namespace Ixvotix.AudioLab
{
namespace LocalImports
{
	/// <summary>
	/// Static holder of native entry points; each takes the line's native instance pointer as its
	/// only argument.
	/// </summary>
	class SystemMixerLine
	{
		/// <summary>
		/// SetLastError=true makes the runtime save the thread's last Win32 error after the call,
		/// for Marshal.GetLastWin32Error. Connections comes back as a raw pointer that the caller
		/// must interpret.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerLine_o_GetProperty_o_Connections", SetLastError=true)]
		public static extern System.IntPtr ALSystemMixer_o_TALSystemMixerLine_o_GetProperty_o_Connections( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerLine_o_GetProperty_o_TypeName", SetLastError=true)]
		public static extern System.IntPtr ALSystemMixer_o_TALSystemMixerLine_o_GetProperty_o_TypeName( System.IntPtr _Instance );
		/// <summary>
		/// LineType is returned by value and marshaled straight into the managed enum, unlike the
		/// pointer-returning getters around it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerLine_o_GetProperty_o_LineType", SetLastError=true)]
		public static extern Ixvotix.AudioLab.SystemMixerLineType ALSystemMixer_o_TALSystemMixerLine_o_GetProperty_o_LineType( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerLine_o_GetProperty_o_ShortName", SetLastError=true)]
		public static extern System.IntPtr ALSystemMixer_o_TALSystemMixerLine_o_GetProperty_o_ShortName( System.IntPtr _Instance );
		/// <summary>
		/// TypeName, ShortName and Name all return a bare IntPtr, so no string conversion happens
		/// at this boundary.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALSystemMixer_o_TALSystemMixerLine_o_GetProperty_o_Name", SetLastError=true)]
		public static extern System.IntPtr ALSystemMixer_o_TALSystemMixerLine_o_GetProperty_o_Name( System.IntPtr _Instance );
	};

}

[System.ComponentModel.Description(@"List of mixer lines.")]
[System.ComponentModel.ToolboxItem(false)]
public class	SystemMixerLines
	: Vcl.VclGenericReadOnlyObjectListProperty<SystemMixerLine>
{
	/// <summary>
	/// Runs once, before the type is first used, and records the native class name against the
	/// managed full type name in the global map.
	/// </summary>
	static SystemMixerLines()
	{
		Vcl.TGlobalMap.RegisterVclName( "TALSystemMixerLines", "Ixvotix.AudioLab.SystemMixerLines" );
	}
/// <summary>
/// The body is empty, but a call still forces the static constructor to run, because a type with an
/// explicit static constructor is initialized on its first static member access; new hides the base
/// member of the same name.
/// </summary>
public static new void ____ForceInit____()
{
}

public SystemMixerLines()
  : base()
{
}
public SystemMixerLines( Vcl.IVclContainer container )
  : base( container )
{
}
public SystemMixerLines( Vcl.IVclContainer container, string property_name )
  : base( container, property_name )
{
}
/// <summary>
/// Passes other to the base unchanged; this type adds nothing of its own to the copy.
/// </summary>
public SystemMixerLines( Vcl.IVclContainer container, string property_name, SystemMixerLines other )
  : base( container, property_name, other )
{
}
public SystemMixerLines( Vcl.IVclContainer container, System.IntPtr handle )
  : base( container, handle )
{
}
public SystemMixerLines( Vcl.IVclContainer container, System.IntPtr handle, SystemMixerLines other )
  : base( container, handle, other )
{
}
/// <summary>
/// Wraps an existing native handle with no container.
/// </summary>
public SystemMixerLines( System.IntPtr handle )
  : base( handle )
{
}
}

}
