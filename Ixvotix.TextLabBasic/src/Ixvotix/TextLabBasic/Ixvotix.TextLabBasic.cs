/*
 * Loads the native packages and forces static initialization of this assembly's types. Run
 * reflects over the assembly's types and invokes a public ____ForceInit____ method on each
 * non-generic type that has one. This runs each such type's static constructor, for example the
 * name registration in GenericTextFilter.
 */
namespace Ixvotix.TextLabBasic {

public static class ModuleInitializer
{
	public static void Run()
	{
        System.Reflection.Assembly l_Assembly = System.Reflection.Assembly.GetExecutingAssembly();
        try {
            System.Type[] l_Types = l_Assembly.GetTypes();
            foreach ( System.Type l_Item in l_Types ) {
                // Errors are swallowed per type, so one failing type does not stop the rest; a
                // failure in GetTypes itself ends the run silently.
                try {
                    if( !l_Item.IsGenericType ) {
                        System.Reflection.MethodInfo l_MethodInfo = l_Item.GetMethod( "____ForceInit____" );
                        if( l_MethodInfo != null )
                            l_MethodInfo.Invoke( null, null );
                        }
                    } catch {
                    }
                }
            } catch {
            }
		}
	}
}// namespace Ixvotix.TextLabBasic

namespace Ixvotix.TextLabBasic {
public class Package {
    public const string DelphiPackageName = "TextLabBasicPkg260.bpl";
    public const string VSPackageName = "VSTextLabBasicPkg260.bpl";

    static System.IntPtr _LibraryHandle = System.IntPtr.Zero;
    /// <summary>
    /// Initializes the BasicLab package first, then loads this one.
    /// </summary>
    static Package()
    {
        Ixvotix.BasicLab.Package.____ForceInit____();
        Get_Package();
    }

    public static void ____ForceInit____() {}

    /// <summary>
    /// Loads both packages on the first call but caches only the VS package handle; if that load
    /// yields zero, the next call tries again.
    /// </summary>
    public static System.IntPtr Get_Package()
    {
        if( _LibraryHandle == System.IntPtr.Zero ) {
            System.Reflection.Assembly l_Assembly  = System.Reflection.Assembly.GetExecutingAssembly();
            Vcl.Imports.VCL_LoadLibrary( l_Assembly,  DelphiPackageName );
            _LibraryHandle = Vcl.Imports.VCL_LoadLibrary( l_Assembly, VSPackageName );
            }

        return _LibraryHandle;
    }

}// class Package
}// namespace Ixvotix.TextLabBasic
