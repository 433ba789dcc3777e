/*
 * The saved links of a pin or pin list, as the name strings of Persistent.GetConnections. The
 * designer writes the object to the form's resources; when it is read back and given to a pin
 * through ConnectionData, SetOwner hands the names to the pin, which links what it can find and
 * returns the rest. Each later SetOwner (RegisterConnections, as more pins register) tries the rest
 * again, until nothing is left.
 */
using System;
using System.Runtime.Serialization;

namespace OpenWire
{
	[Serializable]
	public class PinConnections : ISerializable
	{
		internal string[]	fConnections;
		private Persistent	m_Owner;

		public PinConnections( Persistent owner )
		{
			m_Owner = owner;
		}

		protected PinConnections( SerializationInfo info, StreamingContext context )
		{
			fConnections = (string[])info.GetValue( "fConnections", typeof( string[] ));
		}

		public void SetOwner( Persistent owner )
		{
			m_Owner = owner;
			if( fConnections != null )
				fConnections = owner.SetConnectionsData( fConnections );
		}

		/// <summary>
		/// Saves the owner's current links, or the names as read when there is no owner.
		/// </summary>
		public virtual void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "fConnections", m_Owner != null ? m_Owner.GetConnectionsData() : fConnections );
		}
	}
}
