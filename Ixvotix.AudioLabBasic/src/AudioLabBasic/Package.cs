/*
 * Loads the native libraries this assembly depends on, once, and hands out the handle of the last
 * one. The static constructor first forces initialization of the two dependent packages and then
 * calls Get_Package. As a result, the first call to any static method of this class loads
 * everything.
 */
namespace Ixvotix.AudioLabBasic
{
	public class Package
	{

		public static void ____ForceInit____()
		{
		}

		static Package()
		{
			_LibraryHandle = global::System.IntPtr.Zero;

			Ixvotix.BasicLab.Package.____ForceInit____();
			Ixvotix.SignalLabBasic.Package.____ForceInit____();
        ____ForceInit____(); // Ensure there is no optimization

			Get_Package();
		}

		public const string DelphiPackageName = "AudioLabBasicPkg260.bpl";
		public const string VSPackageName = "VSAudioLabBasicPkg260.bpl";

		static global::System.IntPtr _LibraryHandle;
		/// <summary>
		/// Support libraries are loaded first and the package libraries after them, and only the
		/// last library's handle is kept. If that final load returns IntPtr.Zero, the next call
		/// repeats the whole sequence.
		/// </summary>
		public static global::System.IntPtr Get_Package()
		{
			if( _LibraryHandle == global::System.IntPtr.Zero )
			{
				var assembly = System.Reflection.Assembly.GetExecutingAssembly();
	            
				Vcl.Imports.WIN_LoadLibrary( assembly, "vcruntime140.dll" );
				Vcl.Imports.WIN_LoadLibrary( assembly, "msvcp140.dll" );

				Vcl.Imports.WIN_LoadLibrary( assembly, "avutil-52.dll" );
				Vcl.Imports.WIN_LoadLibrary( assembly, "postproc-52.dll" );
				Vcl.Imports.WIN_LoadLibrary( assembly, "avcodec-54.dll" );
				Vcl.Imports.WIN_LoadLibrary( assembly, "avformat-54.dll" );
				Vcl.Imports.WIN_LoadLibrary( assembly, "swresample-0.dll" );
				Vcl.Imports.WIN_LoadLibrary( assembly, "swscale-2.dll" );
				Vcl.Imports.WIN_LoadLibrary( assembly, "avfilter-3.dll" );
				Vcl.Imports.WIN_LoadLibrary( assembly, "avdevice-54.dll" );

				// The bitness-specific variant of this library is chosen by
				// Environment.Is64BitProcess.
				if( System.Environment.Is64BitProcess )
					Vcl.Imports.WIN_LoadLibrary( assembly, "Processing.NDI.Lib.x64.dll" );
				else
					 Vcl.Imports.WIN_LoadLibrary( assembly, "Processing.NDI.Lib.x86.dll" );

				Vcl.Imports.VCL_LoadLibrary( assembly, DelphiPackageName );
				Vcl.Imports.VCL_LoadLibrary( assembly, "AudioLabGenericBasicPkg260.bpl" );
				Vcl.Imports.VCL_LoadLibrary( assembly, VSPackageName );
				Vcl.Imports.VCL_LoadLibrary( assembly, "Ixvotix_VCL_AudioLab_Basic260.bpl" );
				_LibraryHandle = Vcl.Imports.VCL_LoadLibrary( assembly, "VSIxvotix_VCL_AudioLab_Basic260.bpl" );
			}
			return _LibraryHandle;
		}
	}
}
