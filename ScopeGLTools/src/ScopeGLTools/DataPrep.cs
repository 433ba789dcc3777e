/*
 * Declares a callback taking a VBO and a uint identifier.
 */
namespace ScopeGLTools
{
	public delegate void DataPrep(VBO VertObj, uint ID);
}
