/*
 * Carries a byte array and an int array through .NET serialization on behalf of a container. With
 * an owner set, serializing asks the owner for fresh arrays; without one, it writes the arrays it
 * holds. After deserialization the arrays sit in the fields until SetOwner hands them to the new
 * owner.
 */
using System;
using System.Runtime.Serialization;

namespace Vcl
{
    [Serializable()]
    public class VclBinaryData : ISerializable
    {
        byte[] fData;
        int[] fEnums;
        IVclContainer fOwner;

        public VclBinaryData()
        {
            fOwner = null;
        }

        public VclBinaryData( IVclContainer owner )
        {
            fOwner = owner;
        }

        /// <summary>
        /// Shares the other instance's arrays by reference rather than copying their contents; a
        /// null other leaves both fields null.
        /// </summary>
        public VclBinaryData( IVclContainer owner, VclBinaryData other )
        {
            fOwner = owner;

            if( other != null )
            {
                fData = other.fData;
                fEnums = other.fEnums;
            }
        }

        /// <summary>
        /// Walks the stored entries by name, so a missing Data or Enums entry leaves that field
        /// null instead of throwing.
        /// </summary>
        protected VclBinaryData(SerializationInfo info, StreamingContext context)
        {
            SerializationInfoEnumerator enumerator = info.GetEnumerator();

            while( enumerator.MoveNext() )
            {
                if( enumerator.Name == "Data" )
                    fData = (byte[])info.GetValue("Data", typeof(byte[]));

                else
                if( enumerator.Name == "Enums" )
                    fEnums = (int[])info.GetValue("Enums", typeof(int[]));
            }
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new System.ArgumentNullException("info");

            byte[] AData = null;
            int[] AEnums = null;

            // With an owner, only the owner's arrays are written and the held fields are ignored,
            // even when the owner returns null.
            if( fOwner != null )
            {
                AData = fOwner.GetBinaryData();
                AEnums = fOwner.GetEnumsData();
            }

            if( fOwner != null )
            {
                if( AData != null )
                    info.AddValue("Data", AData, typeof(byte[]));
            }

            else
            if( fData != null )
                info.AddValue("Data", fData, typeof(byte[]));

            if( fOwner != null )
            {
                if( AEnums != null )
                    info.AddValue("Enums", AEnums, typeof(int[]));
            }

            else
            if( fEnums != null )
                info.AddValue("Enums", fEnums, typeof(int[]));

        }

        /// <summary>
        /// Pushes the held arrays into the new owner, skipping any that are null; a null owner only
        /// detaches.
        /// </summary>
        public void SetOwner( IVclContainer owner )
        {
            fOwner = owner;

            if( fOwner != null )
            {
                if( fData != null )
                    fOwner.SetBinaryData( fData );

                if( fEnums != null )
                    fOwner.SetEnumsData( fEnums, 0 );
            }
        }
    }

}
