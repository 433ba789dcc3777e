// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using Vcl;

namespace OpenWire.Proxy
{
  /// <summary>
  /// Sink pins share one PinLink that holds a single source pin and a list of sinks, and each sink
  /// adds itself to that list at most once.
  /// </summary>
  [System.ComponentModel.TypeConverter(typeof(VCLPinTypeConverter))]
  [System.ComponentModel.Editor("OpenWire.VCLMultiSinkPinEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
  public class MultiSinkPin : Pin
  {
    public MultiSinkPin() : base() {}
    public MultiSinkPin(Vcl.IPinContainer owner, String name) : base(owner, name)
    {
    }
    public MultiSinkPin(Vcl.IPinContainer owner, String name, MultiSinkPin other) : base(owner, name, other)
    {
    }

    /// <summary>
    /// With no link this does nothing; otherwise, when the link already has a source, the pin also
    /// connects to it natively.
    /// </summary>
    protected override void ConnectToLink()
    {
      if(m_Link == null)
        return;
      if(!m_Link.m_SinkList.Contains(this))
        m_Link.m_SinkList.Add(this);

      if(m_Link.m_SourcePin != null)
        IntConnectTo(m_Link.m_SourcePin);
    }
    protected override void DisconnectFromLink()
    {
      // There is no null check here, but Pin's Link setter calls this only while m_Link is set.
      m_Link.m_SinkList.Remove(this);
      if(m_Link.m_SourcePin != null)
        Disconnect();
    }

    public override bool Connect(IPin other)
    {
      // The old link is left first, so a sink belongs to at most one link.
      if(m_Link != null)
        Disconnect();

      bool res = IntConnectTo(other);

      if(res == true)
      {

        // A partner without a link becomes the source of a new one, stored through SetIntLink so
        // that no ConnectToLink runs on it.
        if(other is IPinProxy)
        {
          PinLink link = ((IPinProxy)other).GetLink();
          if(link == null)
          {
            link = new PinLink();
            link.m_SourcePin = other;
            ((IPinProxy)other).SetIntLink(link);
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
        // Once the last sink leaves, the source's link is cleared, so the next Connect to it
        // builds a fresh link.
        if(m_Link.m_SinkList.Count == 0)
        {
          if(m_Link.m_SourcePin is IPinProxy)
            ((IPinProxy)(m_Link.m_SourcePin)).SetIntLink(null);
        }

        m_Link = null;
      }
    }
  }
}

namespace OpenWire.Proxy
{
  /// <summary>
  /// Adds only constructors; every connection behavior comes from Pin.
  /// </summary>
  [System.ComponentModel.TypeConverter(typeof(VCLStatePinTypeConverter))]
  [System.ComponentModel.Editor("OpenWire.VCLStatePinEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
  public class StatePin : Pin
  {
    public StatePin() : base() {}
    public StatePin(Vcl.IPinContainer owner, String name)
      : base(owner, name)
    {
    }
    public StatePin(Vcl.IPinContainer owner, String name, StatePin other)
      : base(owner, name, other)
    {
    }

  }
}
