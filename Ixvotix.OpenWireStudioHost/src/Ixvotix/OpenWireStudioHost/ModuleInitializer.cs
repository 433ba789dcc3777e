/*
 * Finds each type in this assembly that has a public ____ForceInit____ method and invokes it,
 * which makes that type's static constructor run. An exception from one type is ignored and the
 * loop goes on; a failure in GetTypes ends the walk silently.
 */
using System;
using System.Reflection;

namespace Ixvotix.OpenWireStudioHost
{
    public static class ModuleInitializer
    {
        public static void Run()
        {
            Assembly thisAssembly = Assembly.GetExecutingAssembly();

            try
            {
                foreach(Type type in thisAssembly.GetTypes())
                {
                    try
                    {
                        // Generic type definitions are skipped, since methods on them cannot be
                        // invoked.
                        if( !type.IsGenericType )
                        {
                            MethodInfo staticConstructor = type.GetMethod("____ForceInit____");
                            if (staticConstructor != null)
                            {
                                staticConstructor.Invoke(null, null);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception )
            {
            }
        }

    }
}
