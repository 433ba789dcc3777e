/*
 * Event data for a lookup keyed by a stream type ID string. Handlers fill Color and Thickness and
 * set Result, and the dispatcher copies all three back to its ref parameters.
 */
using System;
namespace Ixvotix.OpenWireEditor
{
	public class TOWGetStreamThicknessColorFromIDNotifyArgs : EventArgs
	{
		private string _m_AStreamTypeID;
		private int _m_Color;
		private float _m_Thickness;
		private bool _m_AResult;
		public string StreamTypeID
        {
            get { return _m_AStreamTypeID; }
        }
		public int Color
        {
            get { return _m_Color; }
            set { _m_Color = value; }
        }
		public float Thickness
        {
            get { return _m_Thickness; }
            set { _m_Thickness = value; }
        }
		/// <summary>
		/// Result starts as whatever the caller passed in, and the dispatcher returns it unchanged
		/// if no handler sets it.
		/// </summary>
		public bool Result
        {
            get { return _m_AResult; }
            set { _m_AResult = value; }
        }

		public TOWGetStreamThicknessColorFromIDNotifyArgs( string _a_AStreamTypeID,int _a_Color,float _a_Thickness,bool _a_AResult)
		{
			_m_AStreamTypeID = _a_AStreamTypeID;
			_m_Color = _a_Color;
			_m_Thickness = _a_Thickness;
			_m_AResult = _a_AResult;
		}

	}
}
