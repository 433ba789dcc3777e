/*
 * Forces static initialization of this assembly's types: Run calls the public ____ForceInit____
 * method on every non-generic type that has one, and that call runs the type's static constructor.
 * A failure for one type is ignored and the loop moves on; a failure from GetTypes ends the run
 * without any error.
 */
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Ixvotix.AudioLabBasic
{
	public static class ModuleInitializer
	{
		public static void Run()
        {
            var assembly = Assembly.GetExecutingAssembly();

            try
            {
                var types = assembly.GetTypes();

                foreach (var type in types)
                {
                    try
                    {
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
