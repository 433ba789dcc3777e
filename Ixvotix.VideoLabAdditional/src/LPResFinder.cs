/// <summary>
/// Empty internal class; AxisCapture's ToolboxBitmap attribute passes an LPResFinder type to locate
/// its bitmap resource.
/// </summary>
internal class LPResFinder
{
}
