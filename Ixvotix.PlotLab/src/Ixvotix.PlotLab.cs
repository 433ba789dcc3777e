    /*
     * Loads the native packages this assembly calls into. The static constructor first forces the
     * BasicLab and PlotLabBasic packages to initialize, then calls Get_Package. Get_Package loads
     * the Delphi package and then the VS package, keeping only the second handle.
     */
    using System;
    using System.Drawing.Design;

    namespace Ixvotix.PlotLab
{
    public class Package {
      public const string DelphiPackageName = "PlotLabPkg260.bpl";	
      public const string VSPackageName = "VSPlotLabPkg260.bpl";	
      
      static nint _LibraryHandle;
      
      static Package()
      {
            _LibraryHandle = IntPtr.Zero;

      	Ixvotix.BasicLab.Package.____ForceInit____();
      	Ixvotix.PlotLabBasic.Package.____ForceInit____();
      	Get_Package();
      }
      
      public static void ____ForceInit____() {}
      
      public static nint Get_Package()
      {
        // A zero handle means the packages are not loaded yet; once loaded, later calls return the
        // cached handle without loading again.
        if( _LibraryHandle == IntPtr.Zero ) 
        {
            System.Reflection.Assembly LAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            Vcl.Imports.VCL_LoadLibrary( LAssembly, DelphiPackageName );
            _LibraryHandle = Vcl.Imports.VCL_LoadLibrary( LAssembly, VSPackageName );
        }
       	      
        return _LibraryHandle;
      }
    }
    }
