/*
 * Immutable event data holding a channel number, a frequency and a maximum frequency, copied once
 * by the constructor into private fields and exposed only through read-only properties.
 */
namespace Ixvotix.AudioLab
{
   public class FrequencyEventArgs : System.EventArgs
    {
        	private int _m_AChannel; 
        public int Channel { get { return _m_AChannel; } }
        
        	private double _m_Frequency; 
        public double Frequency { get { return _m_Frequency; } }
        
        	private double _m_MaxFrequency; 
        public double MaxFrequency { get { return _m_MaxFrequency; } }
        public FrequencyEventArgs( int _a_AChannel, double _a_Frequency, double _a_MaxFrequency ) 
        {
			_m_AChannel = _a_AChannel;
			_m_Frequency = _a_Frequency;
			_m_MaxFrequency = _a_MaxFrequency; 
		} 
	}
}
