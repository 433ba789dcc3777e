/*
 * Walks every type in this assembly and invokes its public ____ForceInit____ method, so static
 * constructors such as the native class-name registrations run up front.
 */
using System;
using System.Reflection;

namespace Ixvotix.UserLabBasic
{
    public static class ModuleInitializer
    {
        public static void Run()
        {
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            // The outer catch covers GetTypes itself failing, in which case nothing is
            // initialised.
            try
            {
                foreach (Type exportedType in executingAssembly.GetTypes())
                {
                    // A failure for one type is swallowed so the remaining types still initialise.
                    try
                    {
                        // Generic definitions are skipped, since a method on an open generic type
                        // cannot be invoked.
                        if (!exportedType.IsGenericType)
                        {
                            MethodInfo method = exportedType.GetMethod("____ForceInit____");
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
