/// <summary>
/// An empty internal class with only a parameterless constructor and no state.
/// </summary>
internal class LPResFinder
{
	public LPResFinder()
	{
	}
}
