/*
 * Loads the native package libraries this assembly uses, once per process, and exposes the handle
 * of the second one.
 */
using System;
using System.Reflection;
using System.Security.Permissions;

using Ixvotix.PlotLab;
					
namespace Ixvotix.PlotLabBasic
	{
	public class Package
		{
		public const string DelphiPackageName = "SignalLabScopePkg260.bpl";
		public const string VSPackageName = "VSSignalLabScopePkg260.bpl";

        static IntPtr _LibraryHandle = IntPtr.Zero;

        static Package()
            {
            // Forces the BasicLab package's static initialisation to run before this package's
            // libraries are loaded.
            Ixvotix.BasicLab.Package.____ForceInit____();
            Get_Package();
            }

        public static void ____ForceInit____()
            {
            }

		public static IntPtr Get_Package()
			{
            if( _LibraryHandle == IntPtr.Zero )
                {
                Assembly DotNetAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                // The first library's handle is discarded and only the second is cached. While the
                // cached handle stays zero, each call tries loading both again.
                Vcl.Imports.VCL_LoadLibrary( DotNetAssembly, DelphiPackageName );
                _LibraryHandle = Vcl.Imports.VCL_LoadLibrary( DotNetAssembly, VSPackageName );
                }

            return _LibraryHandle;
			}
		}
	}
