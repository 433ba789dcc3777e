/*
 * Pairs a SignalLab feature buffer with a ClassifierResult. Both are set once in the constructor
 * and handed to event handlers through read-only properties.
 */
using System;
using Vcl;
using Ixvotix.IntelligenceLab;

namespace Ixvotix.IntelligenceLab {
	#region Event Handler Types

	public class ClassifierResultEventArgs : EventArgs
	{
		public ClassifierResultEventArgs( SignalLab.RealBuffer _a_AFeatures, ClassifierResult _a_AResult )
		{
			_m_AFeatures = _a_AFeatures;
			_m_AResult = _a_AResult;
		}

		#region Properties
		private SignalLab.RealBuffer  _m_AFeatures;
		public SignalLab.RealBuffer  Features 
		{ 
			get { return _m_AFeatures; } 
		}

		private ClassifierResult  _m_AResult;
		public ClassifierResult  Result 
		{ 
			get { return _m_AResult; } 
		}
		#endregion Properties

	}
	#endregion Event Handler Types
}
