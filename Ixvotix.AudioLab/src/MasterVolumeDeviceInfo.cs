/*
 * Chooses between display name, device ID or both, as ints 0 to 2.
 */
namespace Ixvotix.AudioLab
{
public enum MasterVolumeDeviceInfo: int
{
	DisplayName = 0,
	DeviceID = 1,
	Both = 2	
}
}
