/*
 * Presents an integer bit mask as eight named Boolean flags, bits 0 to 7, which a designer edits
 * through the type converter at the end. Every flag getter and setter goes through AsInt and
 * FromInt. Those two methods read and write the mask held by an adapter object, so each flag
 * change reads, modifies and writes back the whole mask. A default struct has no adapter yet, and
 * the first call to AsInt or FromInt creates one holding 0.
 */
using System;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.VideoLab
{
	[ TypeConverter( typeof( _DSPlayerCapabilities_VclConverter_ ) ) ]
	public struct DSPlayerCapabilities : IVclSet
	{
		/// <summary>
		/// Once this adapter exists, copies of the struct share it, so a flag set through one copy
		/// shows in the others.
		/// </summary>
		private	VclSetAccessAdapter	m_Adapter;

		public Boolean CanSeekAbsolute
		{
			get { return ( AsInt() & (1 << 0) ) != 0; }
			set
			{
				int v = AsInt();

				// Example: if the mask is 0b101, assigning false clears bit 0 and leaves 0b100;
				// assigning true to 0b100 gives 0b101.
				if( value )
					v |= ( 1 << 0 );
				else
					v &= ~ ( 1 << 0 );

				FromInt(v);
			}
		}

		public Boolean CanSeekForwards
		{
			get { return ( AsInt() & (1 << 1) ) != 0; }
			set
			{
				int v = AsInt();

				if( value )
					v |= ( 1 << 1 );
				else
					v &= ~ ( 1 << 1 );

				FromInt(v);
			}
		}

		public Boolean CanSeekBackwards
		{
			get { return ( AsInt() & (1 << 2) ) != 0; }
			set
			{
				int v = AsInt();

				if( value )
					v |= ( 1 << 2 );
				else
					v &= ~ ( 1 << 2 );

				FromInt(v);
			}
		}

		public Boolean CanGetCurrentPos
		{
			get { return ( AsInt() & (1 << 3) ) != 0; }
			set
			{
				int v = AsInt();

				if( value )
					v |= ( 1 << 3 );
				else
					v &= ~ ( 1 << 3 );

				FromInt(v);
			}
		}

		public Boolean CanGetStopPos
		{
			get { return ( AsInt() & (1 << 4) ) != 0; }
			set
			{
				int v = AsInt();

				if( value )
					v |= ( 1 << 4 );
				else
					v &= ~ ( 1 << 4 );

				FromInt(v);
			}
		}

		public Boolean CanGetDuration
		{
			get { return ( AsInt() & (1 << 5) ) != 0; }
			set
			{
				int v = AsInt();

				if( value )
					v |= ( 1 << 5 );
				else
					v &= ~ ( 1 << 5 );

				FromInt(v);
			}
		}

		public Boolean CanPlayBackwards
		{
			get { return ( AsInt() & (1 << 6) ) != 0; }
			set
			{
				int v = AsInt();

				if( value )
					v |= ( 1 << 6 );
				else
					v &= ~ ( 1 << 6 );

				FromInt(v);
			}
		}

		public Boolean CanDoSegments
		{
			get { return ( AsInt() & (1 << 7) ) != 0; }
			set
			{
				int v = AsInt();

				if( value )
					v |= ( 1 << 7 );
				else
					v &= ~ ( 1 << 7 );

				FromInt(v);
			}
		}

		public DSPlayerCapabilities( VclSetAccessAdapter adapter )
		{
			m_Adapter = adapter;
		}

		public DSPlayerCapabilities( int value )
		{
			m_Adapter = new VclSetAccessAdapter(value);
		}
		
		public int AsInt()
		{
			// This covers default(DSPlayerCapabilities), whose adapter is null; such a value reads
			// as 0, with all flags false.
			if( m_Adapter == null )
				m_Adapter = new VclSetAccessAdapter(0);
				
			return m_Adapter.GetValue();
		}
		
		public void FromInt( int value )
		{
			if( m_Adapter == null )
				m_Adapter = new VclSetAccessAdapter(0);
				
			m_Adapter.SetValue(value);
		}
	}

	public class _DSPlayerCapabilities_VclConverter_ : Vcl.VclSetConverter<DSPlayerCapabilities>
	{
		/// <summary>
		/// The converter starts from a fresh instance with every flag cleared.
		/// </summary>
		protected override object MakeSetInstance()
		{
			return new DSPlayerCapabilities(0);
		}
	}
}
