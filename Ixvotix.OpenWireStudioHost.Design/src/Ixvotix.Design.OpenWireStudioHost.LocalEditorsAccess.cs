/*
 * Loads the design package library and keeps its handle in one shared static field; the designer
 * and editor classes call GetDesigner on construction.
 */
using System;
using System.Reflection;
using Vcl;
namespace Ixvotix.Design.OpenWireStudioHost
{
	public class LocalEditorsAccess
	{
		private static IntPtr _LibraryHandle;

		static LocalEditorsAccess()
		{
			_LibraryHandle = IntPtr.Zero;
			// Runs the BasicLab access class's initialization before this library is loaded.
			Ixvotix.Design.BasicLab.LocalEditorsAccess.____ForceInit____();
			Ixvotix.Design.OpenWireStudioHost.LocalEditorsAccess.GetDesigner();
		}

		public static void ____ForceInit____()
		{
		}

		public static void GetDesigner()
		{
			// While the handle is still zero, each call tries the load again.
			if (Ixvotix.Design.OpenWireStudioHost.LocalEditorsAccess._LibraryHandle == IntPtr.Zero)
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				Ixvotix.Design.OpenWireStudioHost.LocalEditorsAccess._LibraryHandle = Vcl.Imports.VCL_LoadLibrary(executingAssembly, "OpenWireStudioHostDsnVS260.bpl");
			}
		}
	}
}
