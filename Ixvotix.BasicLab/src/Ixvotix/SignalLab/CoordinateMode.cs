/*
 * Defines ten named coordinate modes. None has an explicit value, so they take ordinals 0 to 9 in
 * the order declared.
 */
using System;
using System.Windows.Forms;
using Ixvotix;

namespace Ixvotix.SignalLab
{
	public enum CoordinateMode
	{
		LeftTop,
		LeftBottom,
		LeftCenter,
		RightTop,
		RightBottom,
		RightCenter,
		TopCenter,
		BottomCenter,
		Center,
		FollowComponentProperty
	}

}
