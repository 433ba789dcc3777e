/*
 * Flag set for capture dialogs, stored as bits 1, 2 and 4 of an integer held in a VCL set adapter;
 * the type converter lets the designer show and edit it.
 */
using System.ComponentModel;

using Vcl;
using Ixvotix.AudioLab;

namespace Ixvotix.AudioLab
{
    [System.ComponentModel.TypeConverter(typeof(_DSCaptureDialogs_VclConverter_))]
	public struct DSCaptureDialogs : IVclSet
	{
		/// <summary>
		/// A default struct has no adapter; AsInt and FromInt create one holding 0 on first use,
		/// and copies made afterwards share that adapter object.
		/// </summary>
		Vcl.VclSetAccessAdapter m_Adapter;
			
		public bool AudioCapture
		{
			get { return ( AsInt() & 1 ) != 0; }
			set
			{
				// Read-modify-write example: with value 5, setting TVAudio gives 7, and clearing
				// AudioCapture gives 4.
				int val = AsInt();
				if( value )
					val |= 1;
				else
					val &= ~1;
				FromInt( val );
			}
		}
			
		public bool TVAudio
		{
			get { return ( AsInt() & 2 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 2;
				else
					val &= ~2;
				FromInt( val );
			}
		}
			
		public bool AudioCapturePin
		{
			get { return ( AsInt() & 4 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 4;
				else
					val &= ~4;
				FromInt( val );
			}
		}
	
		public DSCaptureDialogs( VclSetAccessAdapter adapter )
		{
			m_Adapter = adapter;
		}
	
		public DSCaptureDialogs( int value )
		{
			m_Adapter = new VclSetAccessAdapter( value );
		}
	
		public int AsInt()
		{
			if( m_Adapter == null )
				m_Adapter = new VclSetAccessAdapter( 0 );	

			return m_Adapter.GetValue();
		}
		
		public void FromInt( int value )
		{
			if( m_Adapter == null )
				m_Adapter = new VclSetAccessAdapter( 0 );

			m_Adapter.SetValue( value );
		}
	}
	
	public class _DSCaptureDialogs_VclConverter_ : VclSetConverter<Ixvotix.AudioLab.DSCaptureDialogs>
	{
		protected override object MakeSetInstance()
		{
			return new DSCaptureDialogs(0);
		}
	}

} // Ixvotix.AudioLab
