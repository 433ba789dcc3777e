/*
 * Loads the two native libraries this assembly depends on and caches the handle of the second,
 * which the import declarations target.
 */
using System;
using System.Reflection;

namespace Ixvotix.UserLabBasic
{
    public class Package
    {
        public const String DelphiPackageName = "UserLabBasicPkg260.bpl";
        public const String VSPackageName = "VSUserLabBasicPkg260.bpl";
        private static IntPtr _LibraryHandle = IntPtr.Zero;

        static Package()
        {
            // Forces the dependent package's static setup to run before this package's libraries
            // are loaded.
            Ixvotix.BasicLab.Package.____ForceInit____();
            Package.Get_Package();
        }

        public static void ____ForceInit____()
        {
        }

        public static IntPtr Get_Package()
        {
            // A zero handle means not yet loaded, so a failed load is retried on the next call.
            if (_LibraryHandle == IntPtr.Zero)
            {
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                // The first library is loaded before the second and its handle is discarded; only
                // the second is cached and returned.
                Vcl.Imports.VCL_LoadLibrary(executingAssembly, DelphiPackageName);
                _LibraryHandle = Vcl.Imports.VCL_LoadLibrary(executingAssembly, VSPackageName);
            }
            return _LibraryHandle;
        }
    }
}
