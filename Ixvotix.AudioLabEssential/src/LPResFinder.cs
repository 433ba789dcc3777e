/// <summary>
/// Empty type whose assembly ToolboxBitmap uses to find AudioIn's bitmap resource.
/// </summary>
class LPResFinder
{
}
