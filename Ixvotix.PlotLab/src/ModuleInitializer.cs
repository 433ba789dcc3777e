/*
 * ModuleInitializer.Run walks every type in this assembly and invokes any public static
 * ____ForceInit____ found on non-generic types. Each invocation runs that type's static
 * constructor and its VCL name registration. Failures are swallowed both per type and overall.
 */
using System;
using System.Reflection;

internal class LPResFinder
{
    public LPResFinder()
    {
        // do nothing (except implicit default contructor for base class)
    }
}

namespace Ixvotix.PlotLab
{
    public static class ModuleInitializer
    {
      public static void Run()
      {
        Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
        try
        {
          Type[] tl = asm.GetTypes();
          foreach (Type t in tl)
          {
            try
            {
              // Generic types are skipped; an open generic type cannot have its members invoked.
              if (!t.IsGenericType)
              {
                MethodInfo m = t.GetMethod("____ForceInit____");
                if (m != null)
                {
                  // Null target and null arguments match a static, parameterless method. The inner
                  // catch lets one failing type leave the rest unaffected.
                  m.Invoke(null, null);
                }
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
