/*
 * A receiving pin that shares a PinLink with its source. The link holds the source pin and a list
 * of sink pins. Connect drops any current link, connects internally, then joins the source's link
 * or creates one for it. Disconnect leaves the link and clears it from the source once no sinks
 * remain.
 */
using System;
using Vcl;

namespace OpenWire.Proxy
{
  [System.ComponentModel.Editor("OpenWire.VCLSinkPinEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
  [System.ComponentModel.TypeConverter(typeof(VCLPinTypeConverter))]
  public class SinkPin : Pin
  {
    public SinkPin() : base() {}
    public SinkPin(Vcl.IPinContainer owner, String name)
      : base(owner, name)
    {
    }
    public SinkPin(Vcl.IPinContainer owner, String name, SinkPin other)
      : base(owner, name, other)
    {
    }
    protected override void ConnectToLink()
    {
      // Without a link there is nothing to join.
      if(m_Link == null)
        return;
      // The Contains check keeps each sink listed once.
      if(!m_Link.m_SinkList.Contains(this))
        m_Link.m_SinkList.Add(this);

      if( m_Link.m_SourcePin != null )
        IntConnectTo( m_Link.m_SourcePin );
    }
    protected override void DisconnectFromLink()
    {
      m_Link.m_SinkList.Remove(this);
      if( m_Link.m_SourcePin != null )
        Disconnect();
    }

    public override bool Connect(IPin other)
    {
      // A sink holds a single source, so any existing connection is dropped first.
      if(m_Link != null)
        Disconnect();

      bool res = IntConnectTo( other );

      if(res == true)
      {

        // Only proxy pins carry links. Other pins are connected without one.
        if(other is IPinProxy)
        {
          PinLink link = ((IPinProxy)other).GetLink();
          if(link == null)
          {
            // The first sink to reach this source creates the link and registers it on the source.
            link = new PinLink();
            link.m_SourcePin = other;
            ((IPinProxy)other).SetIntLink( link );
          }

          m_Link = link;

          if(!m_Link.m_SinkList.Contains(this))
            m_Link.m_SinkList.Add(this);
        }
      }

      return res;
    }
    public override void Disconnect()
    {
      IntDisconnect();

      if(m_Link != null)
      {
        m_Link.m_SinkList.Remove(this);
        // When the last sink leaves, the source's link is cleared, so the next sink creates a
        // fresh one.
        if(m_Link.m_SinkList.Count == 0)
          if(m_Link.m_SourcePin != null)
            if(m_Link.m_SourcePin is IPinProxy)
              ((IPinProxy)(m_Link.m_SourcePin)).SetIntLink(null);

        m_Link = null;
      }
    }
  }


}
