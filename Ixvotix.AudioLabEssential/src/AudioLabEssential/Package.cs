/*
 * Loads the native packages this assembly's components call into and caches a library handle. The
 * static constructor first forces the dependent BasicLab, SignalLabBasic and AudioLabBasic
 * packages to initialise, then loads this one. Get_Package loads four libraries in a fixed order
 * on its first call and returns the cached handle after that.
 */
using System;  
using System.Reflection;  

using Ixvotix.SignalLab;


using Vcl;


namespace Ixvotix.AudioLabEssential
{
    public class Package
    {
        public const string DelphiPackageName = "AudioLabEssentialPkg260.bpl";
        public const string VSPackageName = "VSAudioLabEssentialPkg260.bpl";

    private static IntPtr _LibraryHandle = IntPtr.Zero;
    
    static Package()
    {
        Ixvotix.BasicLab.Package.____ForceInit____();
        Ixvotix.SignalLabBasic.Package.____ForceInit____();
        Ixvotix.AudioLabBasic.Package.____ForceInit____();

        Ixvotix.AudioLabEssential.Package.Get_Package();
    }

    public static void ____ForceInit____(){}

    public static IntPtr Get_Package()
    {
      if( _LibraryHandle == IntPtr.Zero )
      {
        var AssemblyVar = System.Reflection.Assembly.GetExecutingAssembly();
        Vcl.Imports.VCL_LoadLibrary( AssemblyVar, DelphiPackageName );
        Vcl.Imports.VCL_LoadLibrary( AssemblyVar, VSPackageName );
        Vcl.Imports.VCL_LoadLibrary( AssemblyVar, "Ixvotix_VCL_AudioLab_Essential260.bpl" );
        // Only the last library's handle is kept, and it is the same library the LocalImports
        // DllImport declarations name.
        _LibraryHandle =  Vcl.Imports.VCL_LoadLibrary( AssemblyVar, "VSIxvotix_VCL_AudioLab_Essential260.bpl" );
      }

      return _LibraryHandle;
    }
  }
}
