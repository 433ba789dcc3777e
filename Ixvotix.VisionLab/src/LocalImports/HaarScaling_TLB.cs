using Vcl;

namespace Ixvotix.VisionLab.LocalImports
{
}
