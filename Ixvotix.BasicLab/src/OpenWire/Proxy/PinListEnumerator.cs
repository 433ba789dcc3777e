/*
 * Walks a PinList by index for non-generic enumeration, starting before the first item.
 */
namespace OpenWire.Proxy
{
	using System;
	using System.Collections;
	
    internal class PinListEnumerator : IEnumerator
    {
		private int m_Index = -1;
		PinList	m_PinList;
        
	    public virtual void Reset()
	    {
		    m_Index = -1;
        }

	    public virtual bool MoveNext()
	    {
		    // The index stops at Count, so extra MoveNext calls keep returning false without
		    // growing it. For a two-pin list the index goes 0, 1, then 2 and stays there.
		    if( m_Index < m_PinList.Count)
			    m_Index ++;
    		
		    return m_Index < m_PinList.Count;
	    }
    	
	    public virtual Object Current 
        { 
            get {
    			
			    if( (m_Index < 0) || (m_Index >= m_PinList.Count))
				    throw new InvalidOperationException();

		        return m_PinList[ m_Index ]; 
            }
	    }

        internal PinListEnumerator( PinList a_PinList )
        {
            m_PinList = a_PinList;
            m_Index = -1;
        }

    }
}
