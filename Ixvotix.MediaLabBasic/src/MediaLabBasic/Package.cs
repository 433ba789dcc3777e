/*
 * Loads the package's native libraries once and hands out the handle of the second one, which is
 * the library named in every LocalImports DllImport.
 */
using System;
using System.Reflection;
using System.Windows.Forms.VisualStyles;
using Vcl;

namespace Ixvotix.MediaLabBasic
{
    public class Package
    {
        public const string DelphiPackageName = @"MediaLabBasicPkg260.bpl";
        public const string VSPackageName = @"VSMediaLabBasicPkg260.bpl";
        private static IntPtr _LibraryHandle = IntPtr.Zero;

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// The static constructors of the other packages are triggered first, and then this
        /// package's libraries are loaded.
        /// </summary>
        static Package()
        {
            Ixvotix.BasicLab.Package.____ForceInit____();
            Ixvotix.SignalLabBasic.Package.____ForceInit____();
            Ixvotix.AudioLabBasic.Package.____ForceInit____();
            Get_Package();
        }

        public static IntPtr Get_Package()
        {
            if(_LibraryHandle == IntPtr.Zero)
            {
                Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                // This library is loaded first and its handle is discarded; only the VSPackageName
                // handle is cached. If that handle comes back zero, both loads are retried on the
                // next call.
                Vcl.Imports.VCL_LoadLibrary( assembly, DelphiPackageName );
                _LibraryHandle = Vcl.Imports.VCL_LoadLibrary( assembly, VSPackageName );
            }

            return _LibraryHandle;
        }
    }
}
