/*
 * Calls each ____ForceInit____ method found in this assembly so every declaring type's static
 * constructor runs and registers its native component name. Types that fail to load are skipped,
 * and failures on any type are ignored so the rest still run.
 */
using System;
using System.Reflection;

namespace Ixvotix.TimingLabBasic
{
    public static class ModuleInitializer
    {
        public static void Run()
        {
            Assembly asm = Assembly.GetExecutingAssembly();

            try
			{
				Type[] fTypes;
				// When some types cannot load, the partial list from the exception is used; its
				// null entries are skipped below.
				try { fTypes = asm.GetTypes(); }
				catch( ReflectionTypeLoadException ex ) { fTypes = ex.Types; }

                foreach(Type type in fTypes )
                {
                    try
                    {
                        if( type == null || type.IsGenericType )
                            continue;

                        MethodInfo init = type.GetMethod("____ForceInit____");

                        // Invoked with no target and no arguments, so only static parameterless
                        // versions can succeed; others throw and are ignored.
                        if( init != null )
                            init.Invoke(null, null);
                    }
                    catch {}
				}
            }
            catch {}
        }
    }
}
