/*
 * Loads and caches the native package library that this assembly's wrappers call. The static
 * constructor first force-initialises the three dependency packages, then loads this one.
 * Get_Package loads DelphiPackageName and then VSPackageName, and keeps only the second handle.
 */
using Vcl;

namespace Ixvotix.VideoLabAdditional
{
	using Imports = Vcl.Imports;
	#region Package
	public class Package
	{
		#region Members
		public const string DelphiPackageName = "VideoLabAdditionalPkgDXE8.bpl";
		public const string VSPackageName = "VSVideoLabAdditionalPkgDXE8.bpl";
		static System.IntPtr _LibraryHandle;
		#endregion

		#region Constructor
		static Package()
		{
			_LibraryHandle = System.IntPtr.Zero;
			Ixvotix.BasicLab.Package.____ForceInit____();
			Ixvotix.AudioLabBasic.Package.____ForceInit____();
			Ixvotix.VideoLabBasic.Package.____ForceInit____();
			Get_Package();
		}
		#endregion

		public static void ____ForceInit____() {}

		public static System.IntPtr Get_Package()
		{
			// A zero handle causes a retry on the next call. Once a non-zero handle is cached, it
			// is returned without loading again.
			if( _LibraryHandle == System.IntPtr.Zero )
			{
				System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
				Imports.VCL_LoadLibrary( assembly, DelphiPackageName );
				_LibraryHandle = Imports.VCL_LoadLibrary( assembly, VSPackageName );
			}
			return _LibraryHandle;
		}
	}
	#endregion
}
