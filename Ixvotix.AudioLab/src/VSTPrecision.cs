/*
 * Lists two precision values, vstp32 at 0 and vstp64 at 1.
 */
namespace Ixvotix.AudioLab
{
public enum VSTPrecision: int
{
	vstp32 = 0,
	vstp64 = 1	
}
}
