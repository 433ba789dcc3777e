/*
 * Loads the native packages once and caches the handle. It also calls each type's
 * ____ForceInit____ by reflection, so every static constructor, and any name registration in it,
 * runs at start-up.
 */
using System;
using System.Reflection;

#pragma warning disable 1591

namespace
	Ixvotix.OpenWireEditor
{

public static class ModuleInitializer
   {
        public static void Run()
        {
            //Forces the Module Initialize
        	Assembly asm = Assembly.GetExecutingAssembly();
        	try {
        	  	// If GetTypes throws, the outer catch ends the whole scan silently.
        	  	Type[] Types = asm.GetTypes();
        	  	foreach( Type T in Types )
        	  	{
        	  		try
        	  		{
        	  			if(!T.IsGenericType)
        	  			{
							MethodInfo m = T.GetMethod("____ForceInit____");
							// Invoke with a null target succeeds only for static methods; any
							// failure, including an ambiguous name, is swallowed for that type
							// alone.
							if(m != null)
								m.Invoke(null, null);
          				}
						}
        	  		catch
        	  		{
        	  		}
        	  	}
        	}
        	catch
        	{
			}
        }
    }

public class Package
{
    public const string DelphiPackageName = "NETOpenWireEditorPkg260.bpl";
    public const string VSPackageName = "VSNETOpenWireEditorPkg260.bpl";
    
    static IntPtr _LibraryHandle;
    
	static Package()
	{
		_LibraryHandle = IntPtr.Zero;
		// Initializes the host package first, so its libraries load before this package's.
		Ixvotix.OpenWireStudioHost.Package.____ForceInit____();
		Get_Package();
	}
	
	public static void ____ForceInit____()
	{
  		// Do Nothing !!!!!!!!!!!!!
	}
	
	public static IntPtr Get_Package()
	{
		if( _LibraryHandle == IntPtr.Zero )
		{
			Assembly asm = Assembly.GetExecutingAssembly();

			// The first handle is discarded and only the second is cached; a zero result makes the
			// next call attempt both loads again.
			Vcl.Imports.VCL_LoadLibrary( asm, DelphiPackageName );
			_LibraryHandle = Vcl.Imports.VCL_LoadLibrary( asm, VSPackageName );
		}
		
		return _LibraryHandle;
	}
}

}
