/*
 * Lists pan laws: Current at 0, then the linear and equal-power laws.
 */
namespace Ixvotix.AudioLab
{
public enum VSTPanLawType: int
{
	Current = 0,
	LinearPanLaw = 1,
	EqualPowerPanLaw = 2	
}
}
