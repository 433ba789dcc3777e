/*
 * Forces static initialization across the assembly and loads the native package libraries that the
 * P/Invoke declarations bind to. ModuleInitializer.Run calls each type's ____ForceInit____ by
 * reflection. Package's static constructor first forces the dependent lab packages and then loads
 * the libraries through Get_Package, which caches the resulting handle.
 */
using System;
using System.Reflection;
using Vcl;

namespace Ixvotix
{
namespace VisionLab
{

public static class ModuleInitializer
{
    public static void Run()
    {
		Assembly ExecutingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
		try
		{
			Type[] types = ExecutingAssembly.GetTypes();
            foreach( Type type in types )
			{
				try
				{
					// Failures are swallowed per type, for example when a found method is not
					// static and Invoke with a null target throws, so one type cannot stop the
					// rest.
					MethodInfo method = type.GetMethod( "____ForceInit____" );
					if( method != null )
						method.Invoke( null, null );
				}
				catch
				{
				}
			}
		}
		catch {}
	}
}

public class Package
{
public const string Path = "VSVisionLabPkgD16.bpl";

static Package()
{
    Ixvotix.SignalLabBasic.Package.____ForceInit____();
    Ixvotix.AudioLabBasic.Package.____ForceInit____();
    Ixvotix.VideoLabBasic.Package.____ForceInit____();
    Ixvotix.VideoLabAdditional.Package.____ForceInit____();
    Ixvotix.IntelligenceLabBasic.Package.____ForceInit____();

    Get_Package();
}

public static void ____ForceInit____()
{
}

/// <summary>
/// The first library is loaded only for its side effect, and its handle is discarded; while the
/// cached handle is zero, both loads repeat on the next call.
/// </summary>
public static IntPtr Get_Package()
{
    if( _LibraryHandle == IntPtr.Zero )
    {
		Assembly ExecutingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
		Vcl.Imports.VCL_LoadLibrary( ExecutingAssembly, "VisionLabPkgD16.bpl" );
    
		_LibraryHandle = Vcl.Imports.VCL_LoadLibrary( ExecutingAssembly, "VSVisionLabPkgD16.bpl" );
    }

    return _LibraryHandle;
}

static IntPtr _LibraryHandle = IntPtr.Zero;

}; // Package

}
}
