/*
 * ModuleInitializer.Run goes through every non-generic type in this assembly and calls its public
 * ____ForceInit____ where one exists, which runs that type's static constructor. Any failure, for
 * one type or for the whole scan, is silently ignored.
 */
using System;
internal class LPResFinder
{
	public LPResFinder()
	{
	}
}
namespace Ixvotix
{
	namespace IntelligenceLab
	{
		public static class ModuleInitializer
		{
			public static void Run()
			{
				System.Reflection.Assembly t_Assembly = System.Reflection.Assembly.GetExecutingAssembly();
				try
				{
					System.Type[] t_Types = t_Assembly.GetTypes();
					foreach (System.Type t_Type in t_Types)
					{
						try
						{
							if (!t_Type.IsGenericType)
							{
								System.Reflection.MethodInfo t_Method = t_Type.GetMethod("____ForceInit____");
								if (t_Method != null)
									t_Method.Invoke(null, null);
							}
						}
						catch
						{ }
					}
				}
				catch
				{ }
			}
		}	}
}
