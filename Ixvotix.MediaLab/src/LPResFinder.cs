/// <summary>
/// Empty internal class whose type anchors the toolbox bitmap resource lookup.
/// </summary>
internal class LPResFinder
{
    public LPResFinder()
    {
    }
}
