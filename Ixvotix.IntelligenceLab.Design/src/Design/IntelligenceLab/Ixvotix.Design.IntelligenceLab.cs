/*
 * Forces the static setup of this assembly's types and loads a native designer package that the
 * designer and editor classes rely on. ModuleInitializer.Run scans the executing assembly and
 * calls each public method named ____ForceInit____ by reflection, ignoring any exception.
 * LocalEditorsAccess has such an empty method, so calling it runs its static constructor. That
 * constructor first starts the matching classes of two related design namespaces, then loads the
 * package into a handle shared by all callers.
 */
using System;
using System.Reflection;

namespace Ixvotix.Design.IntelligenceLab
{
    public static class ModuleInitializer
    {
        public static void Run()
        {
            var thisAssembly = Assembly.GetExecutingAssembly();
            try
            {
                // If the assembly has types that cannot load, GetTypes throws and the outer catch
                // skips the whole scan.
                Type[] allTypes = thisAssembly.GetTypes();
                foreach (Type type in allTypes)
                {
                    try
                    {
                        // Open generic types are skipped because their methods cannot be invoked
                        // directly.
                        if (!type.IsGenericType)
                        {
                            var method = type.GetMethod("____ForceInit____");
                            if (method != null)
                                method.Invoke(null, null); // Doc literally says Static so just pass null and not an array of objects.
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

    public class LocalEditorsAccess
    {
        static IntPtr _LibraryHandle = IntPtr.Zero;

        static LocalEditorsAccess()
        {
            // These calls do nothing but run the dependent classes' static constructors, so their
            // packages load before this one.
            Ixvotix.Design.BasicLab.LocalEditorsAccess.____ForceInit____();
            Ixvotix.Design.IntelligenceLabBasic.LocalEditorsAccess.____ForceInit____();

            GetDesigner();
        }

        public static void ____ForceInit____()
        {
        }

        public static void GetDesigner()
        {
            // A zero handle means not yet loaded, so later calls reuse the handle, and a failed
            // load is retried next call.
            if( _LibraryHandle == IntPtr.Zero )
            {
                Assembly thisAssembly = Assembly.GetExecutingAssembly();

                _LibraryHandle = Vcl.Imports.VCL_LoadLibrary( thisAssembly, "IntelligenceLabDsnVS260.bpl" );
            }
        }
    }

    /// <summary>
    /// Summary description for LocalControlDesigner.
    /// </summary>
    public class LocalControlDesigner : Vcl.VclControlDesigner
    {
        /// <summary>
        /// Every designer and editor constructor calls GetDesigner so the package is present before
        /// the base class works with it.
        /// </summary>
        public LocalControlDesigner()
        {
            LocalEditorsAccess.GetDesigner();
        }
    }

    /// <summary>
    /// Summary description for LocalHostControlDesigner.
    /// </summary>
    public class LocalHostControlDesigner : Vcl.VclHostControlDesigner
    {
        public LocalHostControlDesigner()
        {
            LocalEditorsAccess.GetDesigner();
        }
    }

    /// <summary>
    /// Summary description for LocalComponentDesigner.
    /// </summary>
    public class LocalComponentDesigner : Vcl.VclComponentDesigner
    {
        public LocalComponentDesigner()
        {
            LocalEditorsAccess.GetDesigner();
        }
    }

    public class LocalPropertyEditor : Vcl.VclPropertyEditor
    {
        public LocalPropertyEditor()
        {
            LocalEditorsAccess.GetDesigner();
        }
    }
}
