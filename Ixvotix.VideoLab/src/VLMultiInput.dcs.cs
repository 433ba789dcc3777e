using Microsoft.Win32.SafeHandles;

namespace Ixvotix
{
namespace VideoLab
{
}
}
