/*
 * At startup, Run uses reflection to find each non-generic type in this assembly with a public
 * static ____ForceInit____ method and calls it, which runs that type's static constructor.
 * LocalEditorsAccess's static constructor first forces the matching BasicLab class to initialize,
 * then calls GetDesigner.
 */
namespace Ixvotix.Design.IntelligenceLabBasic
{
public static class ModuleInitializer
{
    public static void Run()
    {
        System.Reflection.Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
        try
        {
            // If GetTypes throws, for example ReflectionTypeLoadException, the outer catch
            // swallows it and no type is initialized.
            System.Type[] types = executingAssembly.GetTypes();
            foreach(System.Type type in types)
            {
                try
                {
                    // Generic types are skipped.
                    if(type.IsGenericType == false)
                    {
                        System.Reflection.MethodInfo methodInfo = type.GetMethod("____ForceInit____");
                        if(methodInfo != null)
                            methodInfo.Invoke(null, null);
                    }
                }
                catch {}
            }
        }
        catch {}
    }
}

public class LocalEditorsAccess
{
    private static System.IntPtr _LibraryHandle = System.IntPtr.Zero;

    static LocalEditorsAccess()
    {
        Ixvotix.Design.BasicLab.LocalEditorsAccess.____ForceInit____();
        GetDesigner();
    }

    /// <summary>
    /// The body is empty because calling it is enough to run the static constructor once.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    public static void GetDesigner()
    {
    }
}

public class LocalControlDesigner : global::Vcl.VclControlDesigner
{
    public LocalControlDesigner() : base()
    {
        // The first designer or editor built triggers LocalEditorsAccess's static setup.
        LocalEditorsAccess.GetDesigner();
    }
}

public class LocalHostControlDesigner : global::Vcl.VclHostControlDesigner
{
    public LocalHostControlDesigner() : base()
    {
        LocalEditorsAccess.GetDesigner();
    }
}

public class LocalComponentDesigner : global::Vcl.VclComponentDesigner
{
    public LocalComponentDesigner() : base()
    {
        LocalEditorsAccess.GetDesigner();
    }
}

public class LocalPropertyEditor : global::Vcl.VclPropertyEditor
{
    public LocalPropertyEditor() : base()
    {
        LocalEditorsAccess.GetDesigner();
    }
}
}
