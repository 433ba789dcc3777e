namespace Ixvotix
{
namespace IntelligenceLab
{
}
}
