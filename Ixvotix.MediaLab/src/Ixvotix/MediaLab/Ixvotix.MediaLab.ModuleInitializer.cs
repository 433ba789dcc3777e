/*
 * Run scans every type in the executing assembly and invokes the public ____ForceInit____ method
 * of each non-generic type, which triggers that type's static constructor. A failure on one type
 * is swallowed so the scan can continue. A failure of GetTypes itself ends the run quietly.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Ixvotix.MediaLab
{
    public static class ModuleInitializer
    {
        public static void Run()
        {
            System.Reflection.Assembly LAssembly = System.Reflection.Assembly.GetExecutingAssembly();

            try
            {
                Type[] LTypes = LAssembly.GetTypes();

                foreach( Type LType in LTypes )
                    try
                    {
                        if( !LType.IsGenericType )
                        {
                            MethodInfo LMethod = LType.GetMethod( "____ForceInit____" );

                            if( LMethod != null )
                                LMethod.Invoke(null, null);
                        }
                    }
                    catch
                    {
                    }

            }
            catch
            {
            }
        }
    }
}
