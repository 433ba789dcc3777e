/*
 * Walks the non-generic types of the executing assembly and calls each public static
 * ____ForceInit____ through reflection, which makes that type's static constructor run, for
 * example TerminationCriteria registering its native class name. Exceptions from a single type, or
 * from listing the types, are swallowed, so one failure does not stop the rest.
 */
using System;
using Vcl;

//---------------------------------------------------------------------------
namespace Ixvotix.IntelligenceLabBasic
{
    public static class ModuleInitializer
    {
        public static void Run()
        {
            var AssemblyObject = System.Reflection.Assembly.GetExecutingAssembly();

            try
            {
                Type[] types = AssemblyObject.GetTypes();

                foreach( Type type in types )
                {
                    try
                    {
                        if( type.IsGenericType )
                            continue;

                        System.Reflection.MethodInfo mi = type.GetMethod("____ForceInit____");
                        if( mi == null )
                            continue;

                        mi.Invoke(null, null);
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
