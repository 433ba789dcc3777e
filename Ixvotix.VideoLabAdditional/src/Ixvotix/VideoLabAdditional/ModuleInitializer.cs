/*
 * Walks every type in this assembly and calls any public static ____ForceInit____ to run static
 * constructors such as AxisCapture's name registration, ignoring every failure.
 */
namespace Ixvotix.VideoLabAdditional
{
	#region Auto-initialization of the hosting package

	public static class ModuleInitializer
	{
		public static void Run()
		{ System.Reflection.Assembly	current_assembly = System.Reflection.Assembly.GetExecutingAssembly();
			try
			{
				System.Type[]	types = current_assembly.GetTypes();
				foreach( var cl in types )
				{
					try
					{
						// Generic types are skipped; a failure on one type is swallowed so the
						// rest still run, and the outer catch covers GetTypes itself failing.
						if( !cl.IsGenericType )
						{
							System.Reflection.MethodInfo	method = cl.GetMethod( "____ForceInit____" );
							if( method != null )
								method.Invoke( null, null );
						}
					}
					catch
					{
					}
				}
			}
			catch {}
		}
	}
	#endregion
}
