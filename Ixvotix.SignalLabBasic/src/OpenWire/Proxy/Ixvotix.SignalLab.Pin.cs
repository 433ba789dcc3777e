/*
 * Abstract base for pins whose connection lists live in a PinConnections object. The
 * ConnectionData setter and RegisterConnections both tie that object back to this pin through
 * SetOwner. SetConnectionsData and GetConnectionsData forward to the abstract methods, and Dispose
 * does nothing here.
 */
using System;
using System.ComponentModel;

namespace OpenWire.Proxy
{
    public abstract class PinBase : IDisposable
    {
        protected PinConnections fConnectionsData;

        public abstract string[] SetConnections(string[] connections);
        public abstract string[] GetConnections();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false)]
        public PinConnections ConnectionData
        {
            get
            {
                return fConnectionsData;
            }

            set
            {
                // A non-null value gets this pin as its owner; null just clears the field.
                fConnectionsData = value;

                if( fConnectionsData != null )
                    fConnectionsData.SetOwner(this);
            }
        }

        public virtual string[] SetConnectionsData(string[] connections)
        {
            return SetConnections(connections);
        }

        public virtual string[] GetConnectionsData()
        {
            return GetConnections();
        }

        protected virtual void IntSetConnections(string[] connections)
        {
            // Without connection data, the list is silently dropped.
            if (fConnectionsData != null)
                fConnectionsData.fConnections = connections;
        }

        public virtual void RegisterConnections()
        {
            if (fConnectionsData != null)
                fConnectionsData.SetOwner(this);
        }

        public virtual void Dispose()
        {
        }
    }
}
