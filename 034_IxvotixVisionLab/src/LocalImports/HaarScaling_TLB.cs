using Vcl;
using Ixvotix.PascalTypes;

namespace Ixvotix.VisionLab.LocalImports
{
}
