using Vcl;

namespace Ixvotix.VideoLab.LocalImports
{
}
