/*
 * Defines enumerations with explicit integer values starting at zero, plus two delegate types
 * whose handlers receive a sender object and an argument object.
 */
#region Using directives
using System;
#endregion

namespace Ixvotix.VideoLab
{
////////////////////////////////////////////////////////////
// Enum Ixvotix.VideoLab.ResizeMode
public enum ResizeMode
{
	/// <summary>
	/// Custom is the zero value, so an unassigned ResizeMode field or default(ResizeMode) holds
	/// Custom.
	/// </summary>
	Custom = 0,
	Aspect = 1,
}

////////////////////////////////////////////////////////////
// Enum Ixvotix.VideoLab.OutputResizeMode
public enum OutputResizeMode
{
	/// <summary>
	/// Frame is the zero value, so an uninitialized OutputResizeMode reads as Frame. Custom here is
	/// 2, while ResizeMode.Custom is 0.
	/// </summary>
	Frame = 0,
	FrameRestart = 1,
	Custom = 2,
}

////////////////////////////////////////////////////////////
// Enum Ixvotix.VideoLab.DrawShapeType
public enum DrawShapeType
{
	Rectangle = 0,
	RoundRectangle = 1,
	Ellipse = 2,
}

////////////////////////////////////////////////////////////
// Enum Ixvotix.VideoLab.DrawPathFillMode
public enum DrawPathFillMode
{
	Alternate = 0,
	Winding = 1,
}

////////////////////////////////////////////////////////////
// Enum Ixvotix.VideoLab.MorphShapeType
public enum MorphShapeType
{
	/// <summary>
	/// The explicit values keep each member's integer fixed even if members are reordered or new
	/// ones are inserted.
	/// </summary>
	Rect = 0,
	Cross = 1,
	Ellipse = 2,
	Custom = 3,
}

////////////////////////////////////////////////////////////
// Enum Ixvotix.VideoLab.MorphType
public enum MorphType
{
	Erode = 0,
	Dilate = 1,
}

///////////////////////////////////////////////////////////////////////////////////
// Event Ixvotix.VideoLab.AxisOnErrorEvent
public delegate void AxisOnErrorEvent( object Sender, AxisOnErrorEventArgs Args);

///////////////////////////////////////////////////////////////////////////////////
// Event Ixvotix.VideoLab.FloatPointClickEvent
public delegate void FloatPointClickEvent( object Sender, FloatPointClickEventArgs Args);
}
