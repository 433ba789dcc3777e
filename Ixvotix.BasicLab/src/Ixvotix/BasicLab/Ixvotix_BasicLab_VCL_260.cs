/*
 * Loads the native packages once and caches the handle of the last one loaded. Run calls every
 * public ____ForceInit____ hook by reflection, so type initializers such as Package's, which does
 * the loading, run up front.
 */
namespace Ixvotix.BasicLab
{
	using System;
	
	public static class ModuleInitializer
	{
		public static void Run() {
			// Get the currently executing assembly.
			System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
			try {
				Type[] assemblyTypes = assembly.GetTypes();
				foreach(Type t in assemblyTypes) {
					// A type that fails here is skipped, so the remaining hooks still run.
					try {
						if (!t.IsGenericType)
						{
							System.Reflection.MethodInfo initMethod = t.GetMethod("____ForceInit____");
							if (initMethod != null)
								initMethod.Invoke(null, null);
						}
					}
					catch {}
				}
			} catch {}
		}
	}
	
	public class Package
	{
		public const string DelphiDllLoader = "VCLLoader260.dll";
		public const string DelphiPackage = "VSIxvotix_BasicLab260.bpl";
		public const string VSPackageName = "VSIxvotix_VCL_BasicLab260.bpl";
		static IntPtr _LibraryHandle;

    static Package()
    {
	_LibraryHandle = IntPtr.Zero;
	Get_Package();
    }

    public static void ____ForceInit____()
    {
    }

static public IntPtr Get_Package()
    {
      // Only a nonzero handle is cached, so later calls skip loading. The handles of the earlier
      // packages are discarded.
      if( _LibraryHandle == IntPtr.Zero )
      {
      	System.Reflection.Assembly CurrentAssembly = System.Reflection.Assembly.GetExecutingAssembly();

		Vcl.Imports.VCL_LoadLibrary( CurrentAssembly, "Ixvotix_BasicLab260.bpl");
		Vcl.Imports.VCL_LoadLibrary( CurrentAssembly, "Ixvotix_VCL_BasicLab260.bpl");

		Vcl.Imports.VCL_LoadLibrary( CurrentAssembly, DelphiPackage);
		_LibraryHandle = Vcl.Imports.VCL_LoadLibrary(CurrentAssembly, VSPackageName);


		Vcl.Imports.VCL_SetAppllicationAutoHandle(true);
      }

      return _LibraryHandle;
    }
  }
}

