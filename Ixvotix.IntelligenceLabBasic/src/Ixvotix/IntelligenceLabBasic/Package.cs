/*
 * Loads the native libraries this assembly needs, once per process, and keeps the handle of the
 * last one. The static constructor first touches Ixvotix.BasicLab.Package so that its static setup
 * runs beforehand.
 */
using System;
using Vcl;
//---------------------------------------------------------------------------

namespace Ixvotix.IntelligenceLabBasic
{
    using Imports = Vcl.Imports;

    public class Package
    {
        public const string DelphiPackageName = "IntelligenceLabBasicPkg260.bpl";
        public const string VSPackageName = "VSIntelligenceLabBasicPkg260.bpl";

        private static IntPtr          _LibraryHandle = IntPtr.Zero;

        static Package()
        {
            Ixvotix.BasicLab.Package.____ForceInit____();
            ____ForceInit____();
            Get_Package();
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Loads VCOpenCV2.dll, then the Delphi package, then the VS package that the P/Invoke
        /// entry points name. Only the last handle is kept, so a zero result makes the next call
        /// try all three again.
        /// </summary>
        public static IntPtr Get_Package()
        {
            if( _LibraryHandle == IntPtr.Zero )
            {
                System.Reflection.Assembly AssemblyObject = System.Reflection.Assembly.GetExecutingAssembly();

                Imports.VCL_LoadLibrary( AssemblyObject, "VCOpenCV2.dll" );
                Imports.VCL_LoadLibrary( AssemblyObject, DelphiPackageName );
                _LibraryHandle = Imports.VCL_LoadLibrary(   AssemblyObject, VSPackageName );
            }

            return _LibraryHandle;
        }
    }
}
