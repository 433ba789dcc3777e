/*
 * Stores two native flag sets as integers and exposes each bit as a boolean property. It also
 * wraps a native host-class property object for the designer. Each set struct holds a
 * VclSetAccessAdapter that carries the integer; every property reads it through AsInt and writes a
 * whole new integer back through FromInt, so the other bits survive each change. The converter
 * classes give the designer a zero-valued set to start from. VST3HostClass adds no members of its
 * own: its constructors pass straight to VclProperty, and its static constructor records the
 * mapping between the native class name and the .NET type name.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.AudioLab
{
    [TypeConverter(typeof(_VST3BusFlags_VclConverter_))]
    public struct VST3BusFlags : IVclSet
    {
        /// <summary>
        /// Null in a default-constructed struct; AsInt and FromInt then create an adapter holding 0
        /// before use, so a fresh VST3BusFlags reads with every bit clear.
        /// </summary>
        VclSetAccessAdapter m_Adapter;





        public bool DefaultActive
        {
            get
            {
                return( ( ( AsInt() & (1 << 0) ) != 0 ));
            }
            set
            {
                // Read-modify-write keeps every other bit: with a current value of 6, setting true
                // stores 7, and setting false on 7 stores 6.
                int currentValue = AsInt();
                if( value ) 
                    currentValue |= ( 1 << 0 );
                else
                    currentValue &= ~( 1 << 0 );

    			FromInt( currentValue );
            }            
        }
        
        /// <summary>
        /// Every later read and write on this set goes through the supplied adapter's GetValue and
        /// SetValue.
        /// </summary>
        public VST3BusFlags( Vcl.VclSetAccessAdapter adapter )
        {
            m_Adapter = adapter;
        }

        public VST3BusFlags( int value )
        {
            m_Adapter = new VclSetAccessAdapter( value );
        }

        /// <summary>
        /// Returns the whole set as one integer, with DefaultActive in bit 0; a missing adapter is
        /// first created holding 0.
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
    
    public class _VST3BusFlags_VclConverter_ : VclSetConverter<VST3BusFlags>
    {
        protected override object MakeSetInstance()
        {
            // Starting instance with every flag clear.
            return new VST3BusFlags( 0 );
        }
    }

    [TypeConverter(typeof(_VST3FactoryFlags_VclConverter_))]
    public struct VST3FactoryFlags : IVclSet
    {
        VclSetAccessAdapter m_Adapter;





        public bool ClassesDiscardable
        {
            get
            {
                return( ( ( AsInt() & (1 << 0) ) != 0 ));
            }
            set
            {
                int currentValue = AsInt();
                if( value ) 
                    currentValue |= ( 1 << 0 );
                else
                    currentValue &= ~( 1 << 0 );

    			FromInt( currentValue );
            }            
        }





        public bool LicenseCheck
        {
            get
            {
                // Bit 1 has mask 2, so a value of 5 (bits 0 and 2) reads false here while
                // ClassesDiscardable and ComponentNonDiscardable read true.
                return( ( ( AsInt() & (1 << 1) ) != 0 ));
            }
            set
            {
                int currentValue = AsInt();
                if( value ) 
                    currentValue |= ( 1 << 1 );
                else
                    currentValue &= ~( 1 << 1 );

    			FromInt( currentValue );
            }            
        }





        public bool ComponentNonDiscardable
        {
            get
            {
                return( ( ( AsInt() & (1 << 2) ) != 0 ));
            }
            set
            {
                int currentValue = AsInt();
                if( value ) 
                    currentValue |= ( 1 << 2 );
                else
                    currentValue &= ~( 1 << 2 );

    			FromInt( currentValue );
            }            
        }





        public bool Unicode
        {
            get
            {
                return( ( ( AsInt() & (1 << 3) ) != 0 ));
            }
            set
            {
                // Bit 3 uses mask 8, so setting it on a set of 0 stores 8, and clearing it on 15
                // stores 7.
                int currentValue = AsInt();
                if( value ) 
                    currentValue |= ( 1 << 3 );
                else
                    currentValue &= ~( 1 << 3 );

    			FromInt( currentValue );
            }            
        }
        
        public VST3FactoryFlags( Vcl.VclSetAccessAdapter adapter )
        {
            m_Adapter = adapter;
        }

        public VST3FactoryFlags( int value )
        {
            m_Adapter = new VclSetAccessAdapter( value );
        }

        /// <summary>
        /// Same lazy creation as in VST3BusFlags; the four properties use bits 0 to 3, and none of
        /// their setters changes any higher bit.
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
    
    public class _VST3FactoryFlags_VclConverter_ : VclSetConverter<VST3FactoryFlags>
    {
        protected override object MakeSetInstance()
        {
            return new VST3FactoryFlags( 0 );
        }
    }

		[ToolboxItem(false)]
		[Description("VST 3 Host Class properties class.")]
	public class VST3HostClass : Vcl.VclProperty
	{
		#region Constructor & Destructor                       
		public VST3HostClass()
		{
			
		}
      
		public VST3HostClass( Vcl.IVclContainer container )
			:
			base( container )
		{
		}
      
		public VST3HostClass( Vcl.IVclContainer container, String property_name )
			:
			base( container, property_name )
		{
		}
      
		public VST3HostClass( Vcl.IVclContainer container, String property_name, VST3HostClass other )
			:
			base( container, property_name, other )
		{
		}
      
		public VST3HostClass( Vcl.IVclContainer container, IntPtr handle )
			:
			base( container, handle )
		{
		}
      
		public VST3HostClass( Vcl.IVclContainer container, IntPtr handle, VST3HostClass other )
			:
			base( container, handle, other )
		{
		}
      
		public VST3HostClass( IntPtr handle )
			:
			base( handle )
		{
		}
		#endregion Constructor & Destructor       
		#region Global Methods
		static VST3HostClass()
		{
			// Runs once before the type is first used, pairing the native class name with this
			// type's full name in the global map.
			Vcl.TGlobalMap.RegisterVclName( "TALVST3HostClass", "Ixvotix.AudioLab.VST3HostClass" );
		}
		/// <summary>
		/// The body is empty; calling any static member makes the runtime run the static
		/// constructor first, so a call here forces the registration above.
		/// </summary>
		public static void ____ForceInit____()
		{
		 }
		#endregion Global Methods
	}
	
}
