/*
 * The BasicLab design package: the designer and property editor that the Labs' attributes name
 * ("Ixvotix.Design.BasicLab.*, Ixvotix.BasicLab.Design"), each loading the native design package
 * first, and the force-init hook that the other design packages call to load it before their own.
 */
using System;
using System.Reflection;

namespace Ixvotix.Design.BasicLab
{
    public class LocalEditorsAccess
    {
        static IntPtr _LibraryHandle = IntPtr.Zero;

        static LocalEditorsAccess()
        {
            GetDesigner();
        }

        public static void ____ForceInit____()
        {
        }

        public static void GetDesigner()
        {
            if( _LibraryHandle == IntPtr.Zero )
            {
                Assembly currentIDEAssembly = Assembly.GetExecutingAssembly();
                _LibraryHandle = Vcl.Imports.VCL_LoadLibrary( currentIDEAssembly, "BasicLabDsnVS260.bpl" );
            }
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
