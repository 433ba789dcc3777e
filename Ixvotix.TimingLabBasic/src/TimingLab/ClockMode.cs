/*
 * Enumerates four clock modes with fixed integer values, zero through three.
 */
namespace Ixvotix.TimingLab {
  public enum ClockMode {
    PreciseTime = 0,
    RelaxedTime = 1,
    FullSpeed = 2,
    External = 3
  };
}
