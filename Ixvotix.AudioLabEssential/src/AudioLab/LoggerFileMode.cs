/*
 * Lists three logger file modes, valued 0, 1 and 2 by default.
 */
namespace Ixvotix.AudioLab
{
public enum LoggerFileMode
{
	Truncate,
	Append,
	Override
};

}
