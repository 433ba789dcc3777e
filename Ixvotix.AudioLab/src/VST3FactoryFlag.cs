/*
 * Lists four VST3 factory flags as sequential ints 0 to 3, not bit masks.
 */
namespace Ixvotix.AudioLab
{
public enum VST3FactoryFlag: int
{
	ClassesDiscardable = 0,
	LicenseCheck = 1,
	ComponentNonDiscardable = 2,
	Unicode = 3	
}
}
