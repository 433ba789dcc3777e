/*
 * Holds a set of termination kinds as an int bit mask behind a VclSetAccessAdapter, with bit 1 for
 * Iteration and bit 2 for Epsilon. Each bool property reads its bit, or sets or clears it through
 * AsInt and FromInt. The converter starts from an empty set, mask 0.
 */
using Vcl;

namespace Ixvotix.IntelligenceLab
{
	[System.ComponentModel.TypeConverter(typeof(_TerminationTypes_VclConverter_))]
	public struct TerminationTypes: IVclSet
	{
		private VclSetAccessAdapter		m_Adapter;

		public TerminationTypes( VclSetAccessAdapter adapter )
		{
			m_Adapter = adapter;
		}

		public TerminationTypes( int value )
		{
			m_Adapter = new VclSetAccessAdapter( value );
		}

		public bool Iteration
		{
			get { return ( AsInt() & 1 ) != 0; }
			set
			{
				int Value = AsInt();

				if( value )
					Value |= 1;

				else
					Value &= ~1;

				FromInt( Value );
			}
		}

		public bool Epsilon
		{
			get { return ( AsInt() & 2 ) != 0; }
			set
			{
				int Value = AsInt();

				if( value )
					Value |= 2;

				else
					Value &= ~2;

				FromInt( Value );
			}
		}

		/// <summary>
		/// A default-constructed struct has a null adapter, so this and FromInt first create one
		/// holding 0; such a value therefore reads as the empty set.
		/// </summary>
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

	public class _TerminationTypes_VclConverter_ : VclSetConverter<TerminationTypes>
	{
		protected override object MakeSetInstance()
		{
			TerminationTypes	TheValue = new TerminationTypes( 0 );
			return TheValue;
		}
	}
}
