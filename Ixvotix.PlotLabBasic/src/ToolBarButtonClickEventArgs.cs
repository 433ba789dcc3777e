/*
 * Carries a single writable Handled flag, seeded by the constructor, for a toolbar button click.
 */
using System;

namespace Ixvotix.PlotLab
{
	public class ToolBarButtonClickEventArgs : EventArgs
	{
		bool 				_m_Handled = false;

		public bool Handled
		{
			get { return _m_Handled; }
			set { _m_Handled = value; }
		}

		public ToolBarButtonClickEventArgs( bool _a_Handled )
		{
			_m_Handled = _a_Handled;
		}
	}
}
