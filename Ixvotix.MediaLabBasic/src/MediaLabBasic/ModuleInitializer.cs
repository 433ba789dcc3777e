/*
 * Visits every non-generic type in this assembly and invokes its public ____ForceInit____ method.
 * Each call runs that type's static constructor and so performs its name registration.
 */
using System.Reflection.Emit;
using System.Runtime.CompilerServices;

namespace Ixvotix.MediaLabBasic
{
    public static class ModuleInitializer
    {
        public static void Run()
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            try
            {
                var types = assembly.GetTypes();
                foreach (var type in types)
                {
                    // A failure for one type is swallowed so the remaining types are still
                    // visited. If GetTypes itself fails, no type is visited.
                    try
                    {
                        // Open generic types are skipped, because a method on them cannot be
                        // invoked without type arguments.
                        if (!type.IsGenericType)
                        {
                            var method = type.GetMethod("____ForceInit____");
                            if (method != null)
                                method.Invoke(null, null);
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
}
