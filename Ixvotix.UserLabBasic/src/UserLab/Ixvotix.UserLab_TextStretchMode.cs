/*
 * Lists three text stretch choices, stored as the integers 0, 1 and 2.
 */
using System.Windows.Forms;
using Vcl;
using OpenWire;
using OpenWire.Proxy;
using Ixvotix.UserLab;
using Ixvotix.UserLab.LocalImports;

namespace Ixvotix.UserLab
{
	public enum TextStretchMode
	{
		None = 0,
		Squeeze = 1,
		Stretch = 2
	}
}
