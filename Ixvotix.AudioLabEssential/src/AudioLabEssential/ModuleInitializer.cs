/*
 * Walks every type in this assembly and invokes a public ____ForceInit____ on each non-generic
 * type that has one, so that type's static initialisation runs. A failure on one type is swallowed
 * and the loop moves on, while a failure listing the types ends the run silently.
 */
using System;
using System.Reflection;

namespace Ixvotix.AudioLabEssential
{

  /// <summary>
  /// Used to initialize common framework features.
  /// </summary>
  public static class ModuleInitializer
  {
    /// <summary>
    /// Initializes the module.
    /// </summary>
    public static void Run()
    {
      var AssemblyVar = System.Reflection.Assembly.GetExecutingAssembly();

      try
      {
        Type[] TypesVar = AssemblyVar.GetTypes();

        foreach( Type TypeVar in TypesVar )
        {
            try
            {
                if( !TypeVar.IsGenericType )
                {
                  MethodInfo InitForceMethodVar = TypeVar.GetMethod("____ForceInit____");

                  if( InitForceMethodVar != null )
                      InitForceMethodVar.Invoke(null, null);
                }
            }
            catch{}
        }
      }
      catch{}

    }
  }

}
