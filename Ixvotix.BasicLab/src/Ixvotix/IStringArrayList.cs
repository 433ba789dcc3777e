/*
 * The native package's list of strings. It is reached only through the package's exported
 * Vcl_o_IArrayStringList_o_* functions (StringArrayList), so the interface declares no members.
 */
namespace Ixvotix
{
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("6F1D2C7A-3B5E-4C8D-9A0F-2E4B6D8C1A37")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IStringArrayList
	{
	}
}
