/*
 * Declares the export in the VS package, loaded by Package.Get_Package, that stores a replacement
 * text on a native callback instance; the string is marshaled as a UTF-16 pointer.
 */
namespace Ixvotix.TextLab.LocalImports {

internal class T_TTLProcessTextNotify_Callback_Instance
{
	[System.Runtime.InteropServices.DllImport( "VSTextLabBasicPkg260.bpl", EntryPoint = "TLGenericTextFilter_o_T_TTLProcessTextNotify_Callback_Instance_o_VarSetter_o_AText", SetLastError = true )]
	public static extern void TLGenericTextFilter_o_T_TTLProcessTextNotify_Callback_Instance_o_VarSetter_o_AText( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value );
}

}
