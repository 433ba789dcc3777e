/*
 * Connects a sink pin to its source through a PinLink that is shared with other sinks, so one
 * source can feed many sinks. Connect reuses the source's link, or creates one and stores it on
 * the source. ConnectToLink and DisconnectFromLink keep the link's sink list in step with m_Link.
 * Disconnect removes the source's link once its last sink leaves.
 */
namespace OpenWire.Proxy
{
	using System;
	using System.ComponentModel;

	[TypeConverter(typeof(global::OpenWire.VCLPinTypeConverter))]
	[Editor("OpenWire.VCLMultiSinkPinEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class MultiSinkPin : Pin
	{
		public MultiSinkPin() : base() {}

		public MultiSinkPin( Vcl.IPinContainer owner, string name ) : base( owner, name ) {}

		public 	MultiSinkPin( Vcl.IPinContainer owner, string name, MultiSinkPin other ) : base( owner, name, other ) {}

		protected override void ConnectToLink()
		{
			if( m_Link == null )
				return;
        
			// The Contains check keeps a pin from being listed twice when it is linked again.
			if( !m_Link.m_SinkList.Contains( this ))
				m_Link.m_SinkList.Add( this );

			if( m_Link.m_SourcePin != null )
				this.IntConnectTo( m_Link.m_SourcePin );
			
		}
		
		protected override void DisconnectFromLink()
		{
			m_Link.m_SinkList.Remove( this );
			if( m_Link.m_SourcePin != null )
				Disconnect();

		}
		
		public override bool Connect( IPin other ) 
		{
			if( object.ReferenceEquals( other, this ))
				return false;
        
			// A sink has only one source, so any existing link is dropped first; otherwise the pin
			// would stay in the old link's sink list.
			if( m_Link != null )
				Disconnect();
                
			bool x = this.IntConnectTo( other );
        
			if( x )
				if( other is IPinProxy )
				{
					PinLink l = ((IPinProxy)(object)other).GetLink();
					if( l == null ) 
					{
						l = new PinLink();
						l.m_SourcePin = other;             
						((IPinProxy)(object)other).SetIntLink( l );
					}        
            
					m_Link = l;
        
					if( !m_Link.m_SinkList.Contains( this ))
						m_Link.m_SinkList.Add( this );
				}
			return x;
		}
		
		public override void Disconnect()
		{
			IntDisconnect();
			if( m_Link != null )
			{
				m_Link.m_SinkList.Remove( this );
				// With two sinks, the first Disconnect leaves one sink and keeps the link. The
				// second empties the list and clears the link on the source.
				if( ( m_Link.m_SinkList.Count == 0 ) && ( m_Link.m_SourcePin is IPinProxy ) )
					((IPinProxy)(object)m_Link.m_SourcePin).SetIntLink( null );
				
				m_Link = null;
			}
		}
		
		
	}
}
