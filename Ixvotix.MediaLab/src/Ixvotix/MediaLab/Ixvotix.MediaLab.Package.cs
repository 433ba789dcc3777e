/*
 * Package loads two native package libraries once and caches the handle of the second. Its static
 * constructor first forces initialization of three required Package classes, so their libraries
 * load before this one, and then calls Get_Package. DSMediaFilter reaches the libraries through
 * _LoadVCLLibrary_. Later calls return the cached handle. If the load returns zero, the handle
 * stays zero and the next call tries again.
 */
using System;
using System.Reflection;

///////////////////////////////////////////////
///////////////////////////////////////////////
////                                       ////
////   ********   Generated File   ******* ////
////                                       ////
////  WARNING !!! DO NOT MODIFY  !!! EVER  ////
////                                       ////
////  WARNING !!! DO NOT MODIFY  !!! EVER  ////
////                                       ////
////  WARNING !!! DO NOT MODIFY  !!! EVER  ////
////                                       ////
////  WARNING !!! DO NOT MODIFY  !!! EVER  ////
////                                       ////
///////////////////////////////////////////////
///////////////////////////////////////////////

namespace Ixvotix.MediaLab
{
	public class Package
	{
		public const string DelphiPackageName = "MediaLabPkg260.bpl";
		public const string VSPackageName = "VSMediaLabPkg260.bpl";

		private static IntPtr _LibraryHandle = IntPtr.Zero;

		static Package()
		{
			#region Required packages
			Ixvotix.BasicLab.Package.____ForceInit____();
			Ixvotix.SignalLabBasic.Package.____ForceInit____();
			Ixvotix.AudioLabBasic.Package.____ForceInit____();
			#endregion
			Get_Package();
		}

		/// <summary>
		/// Its empty body is enough, since calling it makes the static constructor and library
		/// loading run.
		/// </summary>
		public static void ____ForceInit____()
		{
			
		}

		public static IntPtr Get_Package()
		{
			if( _LibraryHandle == IntPtr.Zero )
			{
				Assembly LAssembly = System.Reflection.Assembly.GetExecutingAssembly();
				// The first library's handle is not kept; only the second one's handle is stored
				// and returned.
				Vcl.Imports.VCL_LoadLibrary( LAssembly, Package.DelphiPackageName );
				_LibraryHandle = Vcl.Imports.VCL_LoadLibrary( LAssembly, Package.VSPackageName );
			}

			return _LibraryHandle;
		}
	}
}
