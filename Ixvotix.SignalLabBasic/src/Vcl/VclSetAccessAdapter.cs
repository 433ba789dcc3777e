/*
 * Reads and writes one integer property and caches the last value in `m_Value`. With a non-zero
 * handle, access goes through the getter and setter delegates when given, and otherwise through
 * the `Imports` integer-property calls keyed by `m_Name`. With a zero handle, only the cached
 * value is used.
 */
using System;

namespace Vcl
{
    public class VclSetAccessAdapter
    {
        public delegate int _GetterType_( System.IntPtr __Instance__ );
        public delegate void _SetterType_( System.IntPtr __Instance__, int value );

        protected System.IntPtr m_Handle;
        protected _GetterType_ m_Getter;
        protected _SetterType_ m_Setter;
        protected int m_Value;
        protected string m_Name;

        public VclSetAccessAdapter( System.IntPtr handle, string name, int value )
        {
            m_Name = name;
            m_Handle = handle;
            m_Value = value;
            m_Getter = null;
            m_Setter = null;
        }

        public VclSetAccessAdapter( System.IntPtr handle, _GetterType_ getter, _SetterType_ setter, int value )
        {
            // The name stays empty here; it is read only by the `Imports` fallback when a delegate
            // is null.
            m_Name = "";
            m_Handle = handle;
            m_Value = value;
            m_Getter = getter;
            m_Setter = setter;
        }

        public VclSetAccessAdapter( int value )
        {
            m_Name = "";
            m_Handle = System.IntPtr.Zero;
            m_Value = value;
            m_Getter = null;
            m_Setter = null;
        }

        public int GetValue()
        {
            // Every `GetValue` with a handle refreshes the cache from the source before returning.
            if( m_Handle != System.IntPtr.Zero )
                if( m_Getter != null )
                    m_Value = m_Getter( m_Handle );
                else
                    m_Value = Imports.VCL_GetIntegerProperty( m_Handle, m_Name );

            return m_Value;
        }

        public void SetValue( int value )
        {
            // The cache is updated first, so with no handle the value still sticks. An adapter
            // built with 5 returns 5 until `SetValue(7)`, then returns 7.
            m_Value = value;

            if( m_Handle != System.IntPtr.Zero )
                if( m_Setter != null )
                    m_Setter( m_Handle, m_Value );
                else
                    Imports.VCL_SetIntegerProperty( m_Handle, m_Name, m_Value );
        }
    }
}
