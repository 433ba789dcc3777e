/*
 * Exposes four font style flags as boolean properties over one integer bit set held by a
 * VclSetAccessAdapter. Each setter reads the whole integer through AsInt, changes one bit and
 * writes it back through FromInt, so the flags never overwrite each other. A default instance gets
 * a zero-valued adapter on first access.
 */
using System.ComponentModel;

// Font Styles

namespace Vcl
{
	[TypeConverter( typeof( _FontStyles_VclConverter_ ) )]
	public struct FontStyles : IVclSet
	{
		[Description( "The font is boldfaced." )]
		public bool Bold
		{
			// Bit values are Bold 1, Italic 2, Underline 4 and StrikeOut 8, so Bold plus Underline
			// gives 5.
			get{ return (AsInt() & 1) != 0; }
			set
			{
				int TempValue = AsInt();
				// Only this bit changes: 5 with Bold cleared becomes 5 & ~1 = 4, and Underline
				// stays set.
				if( value )
					TempValue |= 1;
				else
					TempValue &= ~1;
				FromInt( TempValue );
			}
		}
		
		[Description( "The font is italicized." )]
		public bool Italic
		{
			get{ return (AsInt() & 2) != 0; }
			set
			{
				int TempValue = AsInt();
				if( value )
					TempValue |= 2;
				else
					TempValue &= ~2;
				FromInt( TempValue );
			}
		}
		
		[Description( "The font is underlined." )]
		public bool Underline
		{
			get{ return (AsInt() & 4) != 0; }
			set
			{
				int TempValue = AsInt();
				if( value )
					TempValue |= 4;
				else
					TempValue &= ~4;
				FromInt( TempValue );
			}
		}
		
		[Description( "The font is displayed with a horizontal line through it." )]
		public bool StrikeOut
		{
			get{ return (AsInt() & 8) != 0; }
			set
			{
				int TempValue = AsInt();
				if( value )
					TempValue |= 8;
				else
					TempValue &= ~8;
				FromInt( TempValue );
			}
		}
		
		VclSetAccessAdapter m_Adapter;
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

		/// <summary>
		/// Bit changes are written through the passed adapter instead of a new one.
		/// </summary>
		public FontStyles( VclSetAccessAdapter adapter )
		{
			m_Adapter = adapter;			
		}
		public FontStyles( int value ) 
		{ 
			m_Adapter = new VclSetAccessAdapter( value );
		}
	}
}
