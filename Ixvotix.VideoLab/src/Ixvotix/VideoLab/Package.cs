/*
 * Loads the native package once and keeps its handle, after first forcing the packages this one
 * depends on to initialize.
 */
using Vcl;

// Written after the shape of the other parts' Package classes (033, 032); the constants name the
// library that 031's DllImports use.
namespace Ixvotix.VideoLab
{
	#region Package
	public class Package
	{
		#region Members
		public const string DelphiPackageName = "VideoLabPkgDXE8.bpl";
		public const string VSPackageName = "VSVideoLabPkgDXE8.bpl";
		public const string PackageName = VSPackageName;
		public const string FilePath = VSPackageName;
		static System.IntPtr _LibraryHandle;
		#endregion

		#region Constructor
		static Package()
		{
			_LibraryHandle = System.IntPtr.Zero;
			// The dependencies are forced before Get_Package, so their static constructors have
			// already run when this package's libraries are loaded.
			Ixvotix.BasicLab.Package.____ForceInit____();
			Ixvotix.AudioLabBasic.Package.____ForceInit____();
			Ixvotix.VideoLabBasic.Package.____ForceInit____();
			Ixvotix.VideoLabAdditional.Package.____ForceInit____();
			Get_Package();
		}
		#endregion

		public static void ____ForceInit____() {}

		public static System.IntPtr Get_Package()
		{
			// A zero handle means not yet loaded, so if the load returns zero the next call tries
			// again; the handle of the first library is not kept, only that of the second.
			if( _LibraryHandle == System.IntPtr.Zero )
			{
				System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
				Vcl.Imports.VCL_LoadLibrary( assembly, DelphiPackageName );
				_LibraryHandle = Vcl.Imports.VCL_LoadLibrary( assembly, VSPackageName );
			}
			return _LibraryHandle;
		}
	}
	#endregion
}
