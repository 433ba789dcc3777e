// Stands in for the force-init hook of the AudioLabBasic design package (Ixvotix.AudioLabBasic.Design,
// not in the repository), which the MediaLabBasic design package calls to load its dependencies first.
namespace Ixvotix.Design.AudioLabBasic
{
    public class LocalEditorsAccess
    {
        static LocalEditorsAccess()
        {
            Ixvotix.Design.BasicLab.LocalEditorsAccess.____ForceInit____(); // Create dependency
        }

        public static void ____ForceInit____()
        {
        }
    }
}
