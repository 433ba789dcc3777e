using Vcl;
using System;


namespace Ixvotix.IntelligenceLab
{
	/// <remarks>
	/// This structure is used in the neural network component execution.
	/// </remarks>
	/// <summary>
	/// AxonFunction Event. See summary for details.
	/// </summary>
	public class AxonFunctionNotifyArgs : System.EventArgs
	{
		double _m_AValue;
		/// <remarks>
		/// This value passed to this even is the value the left side of the value of the Axon's chain.
		///  
		/// The user should modify the value and return it to this event.
		/// </remarks>
		/// <summary>
		/// Activation function.
		/// </summary>
		public double Value
		{
			get { return _m_AValue; }
			set { _m_AValue = value; }
		}

		public AxonFunctionNotifyArgs( double _a_AValue )
		{
			this._m_AValue = _a_AValue;
		}
	}
}

namespace Ixvotix.IntelligenceLab
{
	/// <remarks>
	/// This structure is used in the neural network component execution.
	/// </remarks>
	/// <summary>
	/// AxonDerivative Event. See summary for details.
	/// </summary>
	public class AxonDerivativeNotifyArgs : System.EventArgs
	{
		double _m_AValue;
		/// <summary>
		/// Activation function.
		/// </summary>
		public double Value
		{
			get { return _m_AValue; }
		}

		double _m_ADerivative;
		/// <remarks>
		/// This is value calculated from the dx/dy value and the derivative of the showing how the activation function affects the value.
		/// </remarks>
		/// <summary>
		/// Activation function.
		/// </summary>
		public double Derivative
		{
			get { return _m_ADerivative; }
			set { _m_ADerivative = value; }
		}

		public AxonDerivativeNotifyArgs( double _a_AValue, double _a_ADerivative )
		{
			this._m_AValue = _a_AValue;
			this._m_ADerivative = _a_ADerivative;
		}
	}
}

namespace Ixvotix.IntelligenceLab
{
	/// <remarks>
	/// This structure is used in the neural network component execution.
	/// </remarks>
	/// <summary>
	/// AxonRange Event. See summary for details.
	/// </summary>
	public class AxonRangeNotifyArgs : System.EventArgs
	{
		double _m_AMinValue;
		/// <summary>
		/// Minimum range value.
		/// </summary>
		public double MinValue
		{
			get { return _m_AMinValue; }
			set { _m_AMinValue = value; }
		}

		double _m_AMaxValue;
		/// <summary>
		/// Maximum range value.
		/// </summary>
		public double MaxValue
		{
			get { return _m_AMaxValue; }
			set { _m_AMaxValue = value; }
		}

		public AxonRangeNotifyArgs( double _a_AMinValue, double _a_AMaxValue )
		{
			this._m_AMinValue = _a_AMinValue;
			this._m_AMaxValue = _a_AMaxValue;
		}
	}
}
