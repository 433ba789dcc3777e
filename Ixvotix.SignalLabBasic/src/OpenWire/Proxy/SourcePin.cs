/*
 * A source-side pin whose connections are made from the partner's side. Attached to a PinLink, it
 * becomes the link's source and connects to every sink; leaving the link disconnects all the sinks
 * and clears their links.
 */
using System.ComponentModel;

namespace OpenWire.Proxy
{
[TypeConverter( typeof( VCLPinTypeConverter ) )]
[Editor("OpenWire.VCLSourcePinEditor, Ixvotix.SignalLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
public class SourcePin : Pin
{
    public SourcePin()
    {
    }

	public SourcePin( Vcl.IPinContainer owner, string name ) : base( owner, name )
		{
		}

	public SourcePin( Vcl.IPinContainer owner, string name, SourcePin other ) : base( owner, name, other )
		{
		}

	protected override void ConnectToLink()
		{
			if( m_Link == null )
				return;

    		m_Link.m_SourcePin = this;

	    	// Each sink is joined directly through IntConnectTo.
	    	foreach( Pin lItem in m_Link.m_SinkList )
		        IntConnectTo( lItem );
		}

	protected override void DisconnectFromLink()
		{
			// Only the link's current source clears it. The loop disconnects the first sink until
			// m_SinkList is empty.
			if( object.ReferenceEquals( m_Link.m_SourcePin, this ) )
				{
			    	m_Link.m_SourcePin = null;
				    while( m_Link.m_SinkList.Count != 0 )
					    ((Pin)m_Link.m_SinkList[ 0 ]).Disconnect();
				}
		}

	public override bool Connect( IPin other )
		{
            if( other != null )
				{
                    // The partner performs the connection with this pin as its argument; only on
                    // success does this pin receive IntGotConnected.
                    bool lResult = other.Connect( this );
					if( lResult )
                        IntGotConnected();

				    return lResult;
				}
                return false;
		}
    public override void Disconnect()
		{
       		IntDisconnect();

			// Besides the disconnect, the link is cleared on every sink and then on this pin.
			if( m_Link != null )
				{
			        foreach( Pin lItem in m_Link.m_SinkList )
						lItem.m_Link = null;
    					m_Link = null;
                }
		}
}

}
