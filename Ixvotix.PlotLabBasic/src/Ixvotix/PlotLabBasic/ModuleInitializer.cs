/*
 * Runs static initialisation by reflection. For each non-generic type in this assembly that
 * exposes a ____ForceInit____ method, it invokes that method with no target, which makes the
 * runtime run the type's static constructor and so its Vcl.TGlobalMap registration.
 */
using System;
using System.Reflection;

namespace Ixvotix.PlotLabBasic
	{
	public static class ModuleInitializer
		{
		public static void Run()
      {
      Assembly ThisAssembly = Assembly.GetExecutingAssembly();
      try
         {
         Type [] ExportedTypes = ThisAssembly.GetTypes();
         foreach( System.Type aType in ExportedTypes )
            {
            // A failure on one type is swallowed and the loop moves on; a failure while listing
            // the types ends the run with no type initialised.
            try
               {
               if(!aType.IsGenericType)
                  {
                  MethodInfo aForceInitMethod = aType.GetMethod("____ForceInit____");
                  if ( aForceInitMethod != null )
                      aForceInitMethod.Invoke(null, null );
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
