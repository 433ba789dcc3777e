/*
 * Carries one comparison to an event handler: a feature value, the training value it is compared
 * against, a weight and a distance. Only Distance has a setter, so a handler can replace the
 * distance passed to the constructor while the other three stay as given.
 */
using System;
using Vcl;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
namespace Ixvotix.IntelligenceLab
{
	public class CustomDistanceEventArgs : System.EventArgs
	{
		double _m_AFeature;
		double _m_ATraining;
		double _m_AWeight;
		double _m_ADistance;
		public double Feature { get { return _m_AFeature; } }
		public double Training { get { return _m_ATraining; } }
		public double Weight { get { return _m_AWeight; } }
		/// <summary>
		/// The one writable value, so whatever a handler assigns here is what the code raising the
		/// event reads back after the handlers run.
		/// </summary>
		public double Distance { get { return _m_ADistance; } set { _m_ADistance = value; } }
		public CustomDistanceEventArgs( double _a_AFeature, double _a_ATraining, double _a_AWeight, double _a_ADistance )
		{
			_m_AFeature = _a_AFeature;
			_m_ATraining = _a_ATraining;
			_m_AWeight = _a_AWeight;
			_m_ADistance = _a_ADistance;
        }
    }
}
