/// <summary>
/// Empty internal class with only a public parameterless constructor; it holds no state or
/// behaviour.
/// </summary>
internal class LPResFinder
{
  public LPResFinder () { }
}
