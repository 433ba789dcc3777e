/*
 * ShiftState packs named boolean flags into the bits of an integer held by a VclSetAccessAdapter,
 * and each property reads that integer, changes its own bit and writes it back. The converter
 * classes let a property grid show such a set as text like "[ Shift, Ctrl ]" and parse that text
 * back. They find flag names by reflection over the set's public bool properties. For design-time
 * serialization they emit an InstanceDescriptor that calls the set's int constructor with the
 * packed bits.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Vcl
{
	[TypeConverter( typeof( _ShiftState1_VclConverter_ ) )]
	public struct ShiftState : IVclSet
	{
		/// <summary>
		/// Null in a default-constructed struct; AsInt and FromInt then create an adapter holding
		/// zero before the first read or write.
		/// </summary>
		private VclSetAccessAdapter m_Adapter;

		public bool Shift
		{
			// Shift is bit 0x01, and each later flag takes the next power of two up to Command at
			// 0x200, so 0x05 reads as Shift and Ctrl.
			get { return ( AsInt() & 0x01 ) != 0; }
			set 
			{ 
				// Read-modify-write keeps the other bits, e.g. 0x06 with Shift set true becomes
				// 0x07, and with Shift set false stays 0x06.
				int LVal = AsInt();
				if( value )
					LVal |= 0x01;
				else
					LVal &= ~0x01;
				FromInt( LVal );
			}
		}

		public bool Alt
		{
			get { return ( AsInt() & 0x02 ) != 0; }
			set 
			{ 
				int LVal = AsInt();
				if( value )
					LVal |= 0x02;
				else
					LVal &= ~0x02;
				FromInt( LVal );
			}
		}

		public bool Ctrl
		{
			get { return ( AsInt() & 0x04 ) != 0; }
			set 
			{ 
				int LVal = AsInt();
				if( value )
					LVal |= 0x04;
				else
					LVal &= ~0x04;
				FromInt( LVal );
			}
		}

		public bool Left
		{
			get { return ( AsInt() & 0x08 ) != 0; }
			set 
			{ 
				int LVal = AsInt();
				if( value )
					LVal |= 0x08;
				else
					LVal &= ~0x08;
				FromInt( LVal );
			}
		}

		public bool Right
		{
			get { return ( AsInt() & 0x10 ) != 0; }
			set 
			{ 
				int LVal = AsInt();
				if( value )
					LVal |= 0x10;
				else
					LVal &= ~0x10;
				FromInt( LVal );
			}
		}

		public bool Middle
		{
			get { return ( AsInt() & 0x20 ) != 0; }
			set 
			{ 
				int LVal = AsInt();
				if( value )
					LVal |= 0x20;
				else
					LVal &= ~0x20;
				FromInt( LVal );
			}
		}

		public bool Double
		{
			get { return ( AsInt() & 0x40 ) != 0; }
			set 
			{ 
				int LVal = AsInt();
				if( value )
					LVal |= 0x40;
				else
					LVal &= ~0x40;
				FromInt( LVal );
			}
		}

		public bool Touch
		{
			get { return ( AsInt() & 0x80 ) != 0; }
			set 
			{ 
				int LVal = AsInt();
				if( value )
					LVal |= 0x80;
				else
					LVal &= ~0x80;
				FromInt( LVal );
			}
		}

		public bool Pen
		{
			get { return ( AsInt() & 0x100 ) != 0; }
			set 
			{ 
				int LVal = AsInt();
				if( value )
					LVal |= 0x100;
				else
					LVal &= ~0x100;
				FromInt( LVal );
			}
		}

		public bool Command
		{
			get { return ( AsInt() & 0x200 ) != 0; }
			set 
			{ 
				int LVal = AsInt();
				if( value )
					LVal |= 0x200;
				else
					LVal &= ~0x200;
				FromInt( LVal );
			}
		}

        public ShiftState( VclSetAccessAdapter adapter )
		{
            m_Adapter = adapter;
		}

        /// <summary>
        /// This int constructor is the one the InstanceDescriptor in VclSetConverter looks up, so
        /// serialized designer code rebuilds the set from its packed bits.
        /// </summary>
        public ShiftState( int value )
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

	public class BasicVclSetConverter : ExpandableObjectConverter
	{
		public override bool CanConvertTo( ITypeDescriptorContext context, Type destinationType ) 
		{
			if( destinationType == typeof( System.ComponentModel.Design.Serialization.InstanceDescriptor ) )
				return true;

			if( destinationType == typeof( string ) )
				return true;

			return base.CanConvertTo( context, destinationType );
		}

		/// <summary>
		/// Joins the names of the bool properties that are true, in the order GetProperties returns
		/// them. With Shift and Ctrl set this gives "[ Shift, Ctrl ]", and with none set it gives
		/// "[]".
		/// </summary>
		public static string ConvertSetToString( ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value )
		{
			string LResult = null;
			System.Reflection.PropertyInfo LPropertyInfo;
			System.Reflection.PropertyInfo[] LProperyInfos = value.GetType().GetProperties();
			for( int i = 0; i < LProperyInfos.Length; ++i )
			{
				LPropertyInfo = LProperyInfos[ i ];
				// Properties of any other type are skipped, so only flag properties reach the
				// text.
				if( LPropertyInfo.PropertyType == typeof( bool ) )
					if( ( bool ) LPropertyInfo.GetValue( value, null ) )
						if( LResult == null )
							LResult = "[ " + LPropertyInfo.Name;
						else
							LResult += ", " + LPropertyInfo.Name;
			}

			if( LResult == null )
				return "[]";

			return LResult + " ]";
		}

	}

	public abstract class VclSetConverter<_TYPE> : BasicVclSetConverter
	{

		/// <summary>
		/// Must return an empty set, because parsing only turns flags on and never clears them.
		/// </summary>
		protected abstract object MakeSetInstance();
		public override bool CanConvertFrom( ITypeDescriptorContext context, Type sourceType ) 
		{

			if( sourceType == typeof( string ) )
				return true;


			return base.CanConvertFrom( context, sourceType ); 
		}
			
		public override object ConvertFrom( ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value ) 
		{
			if( value.GetType() == typeof( string ) )
			{
				object LResult = MakeSetInstance();

				string LText = ( string ) value;
				LText = LText.Trim();
				// Strips at most one leading '[' and one trailing ']', so "[ Shift, Alt ]" becomes
				// "Shift, Alt" before splitting on commas.
				if( LText.Length > 0 )
					if( LText[ 0 ] == '[' )
						LText = LText.Remove( 0, 1 );
					
				if( LText.Length > 0 )
					if( LText[ LText.Length - 1 ] == ']' )
						LText = LText.Substring( 0, LText.Length - 1 );

				LText = LText.Trim();
				string[] LValues = LText.Split( new Char[] { ',' } );
				foreach( string s in LValues )
				{
					// Each trimmed piece is matched case-sensitively against a property name, and
					// pieces that match nothing are ignored.
					System.Reflection.PropertyInfo LPropertyInfo = LResult.GetType().GetProperty( s.Trim() );
					if( LPropertyInfo != null )
						LPropertyInfo.SetValue( LResult, true, null );
				}

				return LResult;
			}

			return base.ConvertFrom( context, culture, value ); 
		}

		public override object ConvertTo( ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType )
		{
            if( destinationType == typeof( string ) )
			    return ConvertSetToString( context, culture, value );

			if( destinationType == typeof( System.ComponentModel.Design.Serialization.InstanceDescriptor ) )
			{
				// Only an exact _TYPE gets a descriptor. With Shift and Ctrl set it describes a
				// call to the int constructor with 5. Other values, or a type without an int
				// constructor, fall through to the base converter.
				if( value.GetType() == typeof( _TYPE ) )
				{
					_TYPE LValue = ( _TYPE ) value;
					System.Reflection.ConstructorInfo LConstructor = typeof( _TYPE ).GetConstructor( new Type[] { typeof( int ) } );
					if ( LConstructor != null )
                        return new System.ComponentModel.Design.Serialization.InstanceDescriptor( LConstructor, new object[] { (( IVclSet ) LValue).AsInt() } );
				}

			}
            
            return base.ConvertTo( context, culture, value, destinationType );
		}
	}

	/// <summary>
	/// Connects ShiftState to the generic converter by supplying a zero-valued set as the starting
	/// point for parsing.
	/// </summary>
	public class _ShiftState1_VclConverter_ : VclSetConverter<ShiftState>
	{
		protected override object MakeSetInstance()
		{
			return new ShiftState( 0 );
		}
	}

}
