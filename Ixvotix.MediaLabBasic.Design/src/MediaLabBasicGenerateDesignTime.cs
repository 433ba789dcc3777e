/*
 * Runs initialization hooks across this assembly and loads a native designer library for the
 * designer and property-editor classes. ModuleInitializer invokes every public static
 * ____ForceInit____ method it finds. Calling LocalEditorsAccess's empty hook triggers its static
 * constructor, which initializes two other libraries before loading this one. Each designer class
 * also calls GetDesigner when constructed.
 */
using System;
using System.Reflection;

namespace Ixvotix.Design.MediaLabBasic
{
    public static class ModuleInitializer
    {
        public static void Run()
        {
            Assembly currentAssembly = Assembly.GetExecutingAssembly();		
			// If GetTypes throws, the outer catch ends the run with nothing invoked.
			try
			{
                Type[] types = currentAssembly.GetTypes();
                foreach( Type type in types )
                {
                    try
                    {
                        // Generic types are skipped.
                        if( type.IsGenericType )
                            continue;
					
				        // Invoke with a null target and no arguments only works for a
				        // parameterless static method; any failure is swallowed so the remaining
				        // types are still visited.
				        MethodInfo forceInitMethod = type.GetMethod( "____ForceInit____" );
				        if( forceInitMethod != null )
					        forceInitMethod.Invoke( null, null );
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

    public class LocalEditorsAccess
    {
        static IntPtr _LibraryHandle = IntPtr.Zero;

        static LocalEditorsAccess()
        {
            // Initializes the two dependent libraries before loading this one.
            Ixvotix.Design.BasicLab.LocalEditorsAccess.____ForceInit____(); // Create dependency		
            Ixvotix.Design.AudioLabBasic.LocalEditorsAccess.____ForceInit____(); // Create dependency		

			GetDesigner();
        }
        
        /// <summary>
        /// The empty body only serves to force the static constructor to run.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

		public static void GetDesigner()
		{
			// A zero handle means the library is not loaded yet, so repeated calls load it once.
			if( _LibraryHandle == IntPtr.Zero )
			{
				Assembly currentIDEAssembly = Assembly.GetExecutingAssembly(); // Find the current assembly - usefull in Components!
				_LibraryHandle = Vcl.Imports.VCL_LoadLibrary( currentIDEAssembly, "MediaLabBasicDsnVS260.bpl" );
			}
			
		}
        
    }
    
    public class LocalControlDesigner : Vcl.VclControlDesigner
    {
        public LocalControlDesigner() : base()
        {
			LocalEditorsAccess.GetDesigner();
        }
    }

    public class LocalHostControlDesigner : Vcl.VclHostControlDesigner
    {
        public LocalHostControlDesigner() : base()
        {
			LocalEditorsAccess.GetDesigner();
        }
    }


    public class LocalComponentDesigner : Vcl.VclComponentDesigner
    {
        public LocalComponentDesigner() : base()
        {
			LocalEditorsAccess.GetDesigner();
        }
    }

    public class LocalPropertyEditor : Vcl.VclPropertyEditor
    {
        public LocalPropertyEditor() : base()
        {
			LocalEditorsAccess.GetDesigner();
        }
    }
}
