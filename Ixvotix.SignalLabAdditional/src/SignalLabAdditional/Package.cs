/*
 * Running the static constructor initializes the base lab package first, then loads this package.
 * Get_Package loads both native libraries on its first call but caches only the second handle. A
 * zero result leaves the cache empty, so the next call tries loading again.
 */
using System;
using Vcl;

namespace Ixvotix.SignalLabAdditional
{
	/// <summary>
	/// Loads this assembly's native package once, after the base lab package, and keeps its handle.
	/// </summary>
	public class Package
	{
		public const string DelphiPackageName = "SignalLabAdditionalPkg260.bpl";
		public const string VSPackageName = "VSSignalLabAdditionalPkg260.bpl";

		private static IntPtr _LibraryHandle = IntPtr.Zero;

		static Package()
		{
			Ixvotix.BasicLab.Package.____ForceInit____();
			Get_Package();
		}

		public static void ____ForceInit____()
		{
		}

		public static IntPtr Get_Package()
		{
			if( _LibraryHandle == IntPtr.Zero )
			{
				System.Reflection.Assembly AssemblyObject = System.Reflection.Assembly.GetExecutingAssembly();
				Vcl.Imports.VCL_LoadLibrary( AssemblyObject, DelphiPackageName );
				_LibraryHandle = Vcl.Imports.VCL_LoadLibrary( AssemblyObject, VSPackageName );
			}

			return _LibraryHandle;
		}
	}
}
