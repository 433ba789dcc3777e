/*
 * Loads the native libraries and forces static initialization of this assembly's types. Package's
 * static constructor first initializes the BasicLab and UserLabBasic packages, then loads the
 * Delphi package and the VS package through Get_Package. ModuleInitializer.Run invokes each public
 * ____ForceInit____ that it finds by reflection, so each type's static constructor runs and
 * registers that type.
 */
namespace Ixvotix.InstrumentLabDigital {
    public static class ModuleInitializer {
        public static void Run() {
            global::System.Reflection.Assembly assembly = global::System.Reflection.Assembly.GetExecutingAssembly();
            try {
                global::System.Type[] types = assembly.GetTypes();
                foreach (global::System.Type type in types) {
                    // Errors are swallowed per type, so one failing type does not stop the rest.
                    // If GetTypes itself throws, the outer catch ends the loop before any type is
                    // touched.
                    try {
                        if (!type.IsGenericType) {
                            // GetMethod without binding flags finds public methods only, and the
                            // static-method Invoke with null arguments forces the type's static
                            // constructor.
                            global::System.Reflection.MethodInfo method = type.GetMethod("____ForceInit____");
                            if (null != method) {
                                method.Invoke(null, null);
                            }
                        }
                    }
                    catch (global::System.Exception exception) {
                        exception = null;
                    }
                }
            }
            catch (global::System.Exception exception) {
                exception = null;
            }
        }
    }
    public class Package {
        /// <summary>
        /// Dependency packages are initialized before this package loads its own native libraries.
        /// </summary>
        static Package() {
            _LibraryHandle = global::System.IntPtr.Zero;
            global::Ixvotix.BasicLab.Package.____ForceInit____();
            global::Ixvotix.UserLabBasic.Package.____ForceInit____();
            global::Ixvotix.InstrumentLabDigital.Package.Get_Package();
        }
        public static new void ____ForceInit____() {
        }
        private static global::System.IntPtr _LibraryHandle;
        public const string DelphiPackageName = "InstrumentLabDigitalPkg260.bpl";
        public const string VSPackageName = "VSInstrumentLabDigitalPkg260.bpl";
        /// <summary>
        /// Loads only while the cached handle is zero: the Delphi package first, with its handle
        /// discarded, then the VS package, whose handle is cached and returned. If that second load
        /// returns zero, the next call tries both again.
        /// </summary>
        public static global::System.IntPtr Get_Package() {
            global::System.Reflection.Assembly assembly = global::System.Reflection.Assembly.GetExecutingAssembly();
            if (_LibraryHandle == global::System.IntPtr.Zero) {
                global::Vcl.Imports.VCL_LoadLibrary(assembly, DelphiPackageName);
                _LibraryHandle = global::Vcl.Imports.VCL_LoadLibrary(assembly, VSPackageName);
            }
            return _LibraryHandle;
        }
    }
}
