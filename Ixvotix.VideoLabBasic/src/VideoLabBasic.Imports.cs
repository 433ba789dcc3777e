/*
 * Loads the native libraries behind the wrappers and forces the static initialization of wrapper
 * types, which registers their native class names.
 */
using System;
using Vcl;

internal class LPResFinder
{
	public LPResFinder()
	{
	}
}

namespace Ixvotix
{
namespace VideoLabBasic
{
	/// <summary>
	/// Calls the public ____ForceInit____ of each non-generic type by reflection, which runs its
	/// static constructor. Exceptions are swallowed for each type and for the whole enumeration, so
	/// one failure does not stop the rest.
	/// </summary>
	public static class ModuleInitializer
	{
		public static void Run()
		{
			System.Reflection.Assembly ThisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
			try
			{
				System.Type[] Types = ThisAssembly.GetTypes();
				System.Reflection.MethodInfo InitMethod;
				foreach( System.Type AType in Types )
				{
					try
					{
						if( ! AType.IsGenericType )
						{
							InitMethod = AType.GetMethod( "____ForceInit____" );
							if( InitMethod != null )
								InitMethod.Invoke( null, null );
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
		public const string DelphiPackageName = "VideoLabBasicPkgDXE8.bpl";
		public const string VSPackageName = "VSVideoLabBasicPkgDXE8.bpl";

		private static nint _LibraryHandle;

		/// <summary>
		/// Initializes the dependent packages first, so their libraries load before this one.
		/// </summary>
		static Package()
		{
			_LibraryHandle = IntPtr.Zero;
			Ixvotix.BasicLab.Package.____ForceInit____();
			Ixvotix.AudioLabBasic.Package.____ForceInit____();
			Get_Package();
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Loads three libraries on the first call and stores only the last handle. If that handle
		/// is zero, the next call tries again.
		/// </summary>
		public static nint Get_Package()
		{
			if( _LibraryHandle == IntPtr.Zero )
			{
				System.Reflection.Assembly ThisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
				Vcl.Imports.VCL_LoadLibrary( ThisAssembly, DelphiPackageName );
				Vcl.Imports.VCL_LoadLibrary( ThisAssembly, "VideoLabGenericBasicPkgDXE8.bpl" );
				_LibraryHandle = Vcl.Imports.VCL_LoadLibrary( ThisAssembly, VSPackageName );
			}

			return _LibraryHandle;
		}

		public Package()
		{
		}
	}
}
}
