/*
 * Marker put on the pin fields of generated components; it carries no data and the core does not
 * read it.
 */
namespace OpenWire
{
	[System.AttributeUsage( System.AttributeTargets.Field )]
	public class SkipChildrenAttribute : System.Attribute
	{
	}
}
