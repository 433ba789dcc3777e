/*
 * The Vcl.Graphics unit's built-in cursor numbers, as TCursorList registers them with the toolkit.
 * They count up from crDefault = 0 below TCursorList's first custom number (50); the older negative
 * numbers are a separate numbering that TCursorList still maps.
 */
namespace Vcl.Graphics
{
	public enum TCursor
	{
		crDefault,
		crArrow,
		crCross,
		crIBeam,
		crSizeNESW,
		crSizeNS,
		crSizeNWSE,
		crSizeWE,
		crUpArrow,
		crHourGlass,
		crNoDrop,
		crHSplit,
		crVSplit,
		crNo,
		crAppStart,
		crHelp,
		crHandPoint,
		crSize,
		crNoDropHoriz,
		crNoDropVert,
		crPanNorth,
		crPanSouth,
		crPanEast,
		crPanWest,
		crPanNE,
		crPanNW,
		crPanSE,
		crPanSW
	}
}
