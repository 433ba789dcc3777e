/*
 * Event data carrying one component, stored once by the constructor and read back unchanged
 * through Comp; null is kept as given.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Vcl;
namespace Ixvotix.SignalLab
{
public class RemoveCollectionControlArgs : System.EventArgs
{
	private System.ComponentModel.Component _m_AComp;
	public System.ComponentModel.Component Comp { get { return _m_AComp; } }
	public RemoveCollectionControlArgs( System.ComponentModel.Component _a_AComp )
	{
		_m_AComp = _a_AComp;
	}
}
}
