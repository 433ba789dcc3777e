/// <summary>
/// Empty class with only a public parameterless constructor and no members.
/// </summary>
class LPResFinder
{
	public LPResFinder()
	{
	}
}
