/*
 * Holds the two native library names used by the DllImport declarations and loads both libraries
 * at most once. The static constructor first forces the dependent packages to initialize, then
 * loads the libraries.
 */
using System;
using System.Security;
using Vcl;
using Ixvotix.BasicLab;
using Ixvotix.IntelligenceLab;
using Ixvotix.IntelligenceLabBasic;
namespace Ixvotix { namespace IntelligenceLab { 
public class Package
{
		public const string DelphiPackageName = "IntelligenceLabPkg260.bpl";
		public const string VSPackageName = "VSIntelligenceLabPkg260.bpl";
		
		public Package()
		{
		}
		
		static Package()
		{
			Ixvotix.BasicLab.Package.____ForceInit____();
			Ixvotix.IntelligenceLabBasic.Package.____ForceInit____();
			Get_Package();
		}
		
		public static void ____ForceInit____()
		{
		}
		
		static IntPtr _LibraryHandle = IntPtr.Zero ;
		
		public static IntPtr Get_Package()
		{
			if( _LibraryHandle == IntPtr.Zero )
			{
				System.Reflection.Assembly Self = System.Reflection.Assembly.GetExecutingAssembly() ;
				// The DelphiPackageName library is loaded first, but only the VSPackageName handle
				// is kept; once that handle is nonzero, later calls return it unchanged.
				Vcl.Imports.VCL_LoadLibrary ( Self, DelphiPackageName );
				_LibraryHandle = Vcl.Imports.VCL_LoadLibrary ( Self, VSPackageName );
			}
			return _LibraryHandle;
		}
}}}
