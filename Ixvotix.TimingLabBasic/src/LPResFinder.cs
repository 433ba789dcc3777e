/// <summary>
/// Empty type whose assembly anchors the ClockGen toolbox bitmap lookup.
/// </summary>
internal class LPResFinder { }
