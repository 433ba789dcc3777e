/*
 * Invokes each non-generic type's public ____ForceInit____ method, which runs that type's static
 * constructor, such as the one loading the design library.
 */
using System;
using System.Reflection;
namespace Ixvotix.Design.OpenWireStudioHost
{
	public static class ModuleInitializer
	{
		public static void Run()
		{
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			try
			{
				Type[] types = executingAssembly.GetTypes();
				for (int i = 0; i < types.Length; i++)
				{
					Type type = types[i];
					// A type whose lookup or call throws is skipped, and the scan continues.
					try
					{
						if (!type.IsGenericType)
						{
							MethodInfo method = type.GetMethod("____ForceInit____");
							if (method != null)
							{
								method.Invoke((object)null, null);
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
