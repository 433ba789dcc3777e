/*
 * Holds the names of the native package libraries and loads them. The static constructor first
 * initializes Ixvotix.BasicLab.Package, then calls Get_Package, which loads three libraries in a
 * fixed order.
 */
using System;
using System.Reflection;

namespace Ixvotix.OpenWireStudioHost
{
	public class Package
	{
		public const string DelphiPackageName = "OpenWireStudioHostPkg260.bpl";
		public const string VSPackageName = "VSOpenWireStudioHostPkg260.bpl";
		private static System.IntPtr _LibraryHandle;
		static Package()
		{
			_LibraryHandle = System.IntPtr.Zero;
			Ixvotix.BasicLab.Package.____ForceInit____();

			Get_Package();

		}
		public static void ____ForceInit____() {}
		public static System.IntPtr Get_Package()
		{
			// Only the last library's handle is kept, so if it came back zero, the next call tries
			// all three loads again.
			if( _LibraryHandle == System.IntPtr.Zero )
			{
				Assembly thisAssembly = Assembly.GetExecutingAssembly();
				Vcl.Imports.VCL_LoadLibrary(thisAssembly, "OpenWireEditorBasicPkg260.bpl");
				Vcl.Imports.VCL_LoadLibrary(thisAssembly, DelphiPackageName);
				_LibraryHandle = Vcl.Imports.VCL_LoadLibrary(thisAssembly, VSPackageName);
			}
			return _LibraryHandle;
		}
	}
}
