/*
 * Loads the native Delphi package and its companion VS package once, and caches the VS package
 * handle that the component wrappers use. The static constructor first initializes the BasicLab
 * package, then loads these packages.
 */
using System;
using System.Reflection;

namespace Ixvotix.TimingLabBasic 
{
	public class Package
    {
        public const string DelphiPackageName = "TimingLabBasicPkg260.bpl";
        public const string VSPackageName = "VSTimingLabBasicPkg260.bpl";
		
		public Package()
		{
		}
		
		public static void ____ForceInit____()
		{
		}
		
		private static IntPtr _LibraryHandle = IntPtr.Zero;
		
        static Package()
        {
          // The BasicLab package is initialized before this package loads.
          Ixvotix.BasicLab.Package.____ForceInit____();
          Get_Package();
        }
		
        public static IntPtr Get_Package()
        {
			// A zero handle, whether never loaded or returned by a failed load, triggers another
			// load attempt on the next call.
			if( _LibraryHandle == IntPtr.Zero )
			{
				Assembly executing_assembly = Assembly.GetExecutingAssembly();
				
				// The Delphi package is loaded first and its handle discarded; only the VS package
				// handle is cached and returned.
				Vcl.Imports.VCL_LoadLibrary( executing_assembly, DelphiPackageName );
				_LibraryHandle = Vcl.Imports.VCL_LoadLibrary( executing_assembly, VSPackageName );
			}
			
			return _LibraryHandle;
        }
    }
}
