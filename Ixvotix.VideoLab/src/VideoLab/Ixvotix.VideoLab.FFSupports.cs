/*
 * FFSupports packs six independent on/off flags into a single int, which is held by a
 * Vcl.VclSetAccessAdapter. Each bool property reads or changes one bit, from bit 0 (st16Bit) up to
 * bit 5 (SetTime). AsInt and FromInt are the only way the properties reach the stored value. A
 * default-constructed struct has no adapter, so the first read or write creates one that starts at
 * 0. The attached converter builds new empty instances when the set is edited.
 */
using System.ComponentModel;
using Vcl;

namespace Ixvotix.VideoLab
{
    /// <summary>
    /// The converter lets designer tools treat the struct as a set of flags. Mask values are
    /// st16Bit=1, st24Bit=2, st32Bit=4, FrameCopy=8, OpenGL=16 and SetTime=32.
    /// </summary>
    [TypeConverter(typeof(_FFSupports_VclConverter_))]
    public struct FFSupports: Vcl.IVclSet
    {
        /// <summary>
        /// The getter tests bit 0. For example, a stored value of 5 (binary 101) makes st16Bit and
        /// st32Bit true and st24Bit false.
        /// </summary>
        public bool st16Bit
        {
            get { return (AsInt() & ((int)1 << 0)) != 0; }
            // The setter reads the whole int, sets or clears one bit and writes it back, so the
            // other five flags keep their values. For example, setting st24Bit on a value of 5
            // gives 7.
            set
            {
                int param = AsInt();
                if ( value )
                    param = param | ((int)1 << 0);
                else
                    param = param & ~((int)1 << 0);
                FromInt( param );
            }
        }
        public bool st24Bit
        {
            get { return (AsInt() & ((int)1 << 1)) != 0; }
            set
            {
                int param = AsInt();
                if ( value )
                    param = param | ((int)1 << 1);
                else
                    param = param & ~((int)1 << 1);
                FromInt( param );
            }
        }
        public bool st32Bit
        {
            get { return (AsInt() & ((int)1 << 2)) != 0; }
            set
            {
                int param = AsInt();
                if ( value )
                    param = param | ((int)1 << 2);
                else
                    param = param & ~((int)1 << 2);
                FromInt( param );
            }
        }
        public bool FrameCopy
        {
            get { return (AsInt() & ((int)1 << 3)) != 0; }
            set
            {
                int param = AsInt();
                if ( value )
                    param = param | ((int)1 << 3);
                else
                    param = param & ~((int)1 << 3);
                FromInt( param );
            }
        }
        public bool OpenGL
        {
            get { return (AsInt() & ((int)1 << 4)) != 0; }
            set
            {
                int param = AsInt();
                if ( value )
                    param = param | ((int)1 << 4);
                else
                    param = param & ~((int)1 << 4);
                FromInt( param );
            }
        }
        public bool SetTime
        {
            get { return (AsInt() & ((int)1 << 5)) != 0; }
            set
            {
                int param = AsInt();
                if ( value )
                    param = param | ((int)1 << 5);
                else
                    param = param & ~((int)1 << 5);
                FromInt( param );
            }
        }
        /// <summary>
        /// The caller supplies the adapter, so reads and writes go to that adapter's value.
        /// </summary>
        public FFSupports( Vcl.VclSetAccessAdapter adapter )
        {
            m_Adapter = adapter;
        }
        public FFSupports( int value )
        {
            m_Adapter = new Vcl.VclSetAccessAdapter( value );
        }
        /// <summary>
        /// If the adapter is null, which is the case for default(FFSupports), a new adapter holding
        /// 0 is created first. This way a fresh struct reports every flag as false.
        /// </summary>
        public int AsInt()
        {
            if ( m_Adapter == null ) m_Adapter = new Vcl.VclSetAccessAdapter( 0 );
            return m_Adapter.GetValue();
        }
        public void FromInt( int value )
        {
            if ( m_Adapter == null ) m_Adapter = new Vcl.VclSetAccessAdapter( 0 );
            m_Adapter.SetValue( value );
        }
        private Vcl.VclSetAccessAdapter m_Adapter;

    }

    /// <summary>
    /// MakeSetInstance gives the generic set converter an all-flags-clear instance to start from.
    /// </summary>
    public class _FFSupports_VclConverter_: Vcl.VclSetConverter<FFSupports>
    {
        protected override object MakeSetInstance()
        {
            return new FFSupports( 0 );
        }
    }
}
