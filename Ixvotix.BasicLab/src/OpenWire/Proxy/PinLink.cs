/*
 * One source pin and the sink pins joined to it. Sink pins create the link on the source when they
 * first connect and share it afterwards; SourcePin, SinkPin and MultiSinkPin keep both ends in step.
 */
namespace OpenWire.Proxy
{
	using System.Collections;

	public class PinLink
	{
		internal IPin		m_SourcePin;
		internal ArrayList	m_SinkList = new ArrayList();
	}
}
