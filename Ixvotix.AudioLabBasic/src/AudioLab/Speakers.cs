/*
 * Speaker-position flag set stored as an integer bit mask in a VCL set adapter. Each of the
 * eighteen bool properties maps to one bit, from FrontLeft (1) up to TopBackRight (131072). Each
 * setter reads the whole mask, sets or clears its bit and writes the mask back. The type converter
 * lets designers edit the set as a value.
 */
using System.ComponentModel;

using Vcl;
using Ixvotix.AudioLab;

namespace Ixvotix.AudioLab
{
    [System.ComponentModel.TypeConverter(typeof(_Speakers_VclConverter_))]
	public struct Speakers : IVclSet
	{
		/// <summary>
		/// Null in a default-constructed struct; AsInt or FromInt creates it holding 0 on first
		/// use. Because it is a reference, copies of the struct made after that share one mask, so
		/// a setter on one copy is seen by the others.
		/// </summary>
		Vcl.VclSetAccessAdapter m_Adapter;
			
		public bool FrontLeft
		{
			get { return ( AsInt() & 1 ) != 0; }
			set
			{
				// Example: with mask 3 (FrontLeft and FrontRight), setting FrontCenter gives 7,
				// and clearing FrontLeft then gives 6.
				int val = AsInt();
				if( value )
					val |= 1;
				else
					val &= ~1;
				FromInt( val );
			}
		}
			
		public bool FrontRight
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
			
		public bool FrontCenter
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
			
		public bool Subwoofer
		{
			get { return ( AsInt() & 8 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 8;
				else
					val &= ~8;
				FromInt( val );
			}
		}
			
		public bool BackLeft
		{
			get { return ( AsInt() & 16 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 16;
				else
					val &= ~16;
				FromInt( val );
			}
		}
			
		public bool BackRight
		{
			get { return ( AsInt() & 32 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 32;
				else
					val &= ~32;
				FromInt( val );
			}
		}
			
		public bool FrontLeftOfCenter
		{
			get { return ( AsInt() & 64 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 64;
				else
					val &= ~64;
				FromInt( val );
			}
		}
			
		public bool FrontRightOfCenter
		{
			get { return ( AsInt() & 128 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 128;
				else
					val &= ~128;
				FromInt( val );
			}
		}
			
		public bool BackCenter
		{
			get { return ( AsInt() & 256 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 256;
				else
					val &= ~256;
				FromInt( val );
			}
		}
			
		public bool SideLeft
		{
			get { return ( AsInt() & 512 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 512;
				else
					val &= ~512;
				FromInt( val );
			}
		}
			
		public bool SideRight
		{
			get { return ( AsInt() & 1024 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 1024;
				else
					val &= ~1024;
				FromInt( val );
			}
		}
			
		public bool TopCenter
		{
			get { return ( AsInt() & 2048 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 2048;
				else
					val &= ~2048;
				FromInt( val );
			}
		}
			
		public bool TopFrontLeft
		{
			get { return ( AsInt() & 4096 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 4096;
				else
					val &= ~4096;
				FromInt( val );
			}
		}
			
		public bool TopFrontCenter
		{
			get { return ( AsInt() & 8192 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 8192;
				else
					val &= ~8192;
				FromInt( val );
			}
		}
			
		public bool TopFrontRight
		{
			get { return ( AsInt() & 16384 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 16384;
				else
					val &= ~16384;
				FromInt( val );
			}
		}
			
		public bool TopBackLeft
		{
			get { return ( AsInt() & 32768 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 32768;
				else
					val &= ~32768;
				FromInt( val );
			}
		}
			
		public bool TopBackCenter
		{
			get { return ( AsInt() & 65536 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 65536;
				else
					val &= ~65536;
				FromInt( val );
			}
		}
			
		public bool TopBackRight
		{
			get { return ( AsInt() & 131072 ) != 0; }
			set
			{
				int val = AsInt();
				if( value )
					val |= 131072;
				else
					val &= ~131072;
				FromInt( val );
			}
		}
	
		/// <summary>
		/// Keeps the given adapter reference as is, so changes go straight to whatever that adapter
		/// stores.
		/// </summary>
		public Speakers( VclSetAccessAdapter adapter )
		{
			m_Adapter = adapter;
		}
	
		/// <summary>
		/// Starts from a raw mask; Speakers(0) is the empty set, which the converter below uses.
		/// </summary>
		public Speakers( int value )
		{
			m_Adapter = new VclSetAccessAdapter( value );
		}
	
		public int AsInt()
		{
			// Lazy creation makes a default Speakers read as 0 instead of failing on a null
			// adapter.
			if( m_Adapter == null )
				m_Adapter = new VclSetAccessAdapter( 0 );	

			return m_Adapter.GetValue();
		}
		
		/// <summary>
		/// Replaces the whole mask; bits outside the eighteen named ones are passed on as given.
		/// </summary>
		public void FromInt( int value )
		{
			if( m_Adapter == null )
				m_Adapter = new VclSetAccessAdapter( 0 );

			m_Adapter.SetValue( value );
		}
	}
	
	public class _Speakers_VclConverter_ : VclSetConverter<Ixvotix.AudioLab.Speakers>
	{
		/// <summary>
		/// Supplies the empty set that the converter starts from.
		/// </summary>
		protected override object MakeSetInstance()
		{
			return new Speakers(0);
		}
	}

} // Ixvotix.AudioLab
