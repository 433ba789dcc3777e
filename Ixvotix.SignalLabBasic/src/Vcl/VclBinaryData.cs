/*
 * Serializable holder for a byte array and an int array tied to an optional `IVclContainer`. When
 * an owner is set, serialization reads live data from the owner; without one, it writes the arrays
 * it holds. Deserialization only fills the fields, and `SetOwner` later pushes them into the new
 * owner.
 */
using System;
using System.Runtime.Serialization;

namespace Vcl
{
	[Serializable]
	public class VclBinaryData: ISerializable
	{
		private byte[] fData;
		private int[] fEnums;
		
		private IVclContainer fOwner;
		
		public VclBinaryData()
		{
			fOwner = null;
		}

		public VclBinaryData( IVclContainer owner )
		{
			fOwner = owner;
		}

        public VclBinaryData( IVclContainer owner, VclBinaryData other )
        {
            fOwner = owner;

            if( other != null )
            {
                // Shares the other instance's array references rather than copying them.
                fData = other.fData;
                fEnums = other.fEnums;
            }
        }

		
		protected VclBinaryData( SerializationInfo info, StreamingContext context ) 

		{

			SerializationInfoEnumerator enumerator =  info.GetEnumerator();

			// Walks the entries that are present, so a missing "Data" or "Enums" leaves the field
			// null instead of throwing.
			while( enumerator.MoveNext() )
			{

				if( enumerator.Name == "Data" )

					fData = (byte[])info.GetValue( "Data", typeof( byte[] ) );

				else if( enumerator.Name == "Enums" )

					fEnums = (int[])info.GetValue( "Enums", typeof( int[] ) );
			}
		}

		
		public virtual void GetObjectData( SerializationInfo info, StreamingContext context ) 
		
		{
		    if( info == null ) throw new ArgumentNullException("info");
            
            byte [] data = null;
            int [] enums = null;
            
            // With an owner, the stored fields are ignored and null arrays from the owner are
            // simply left out of the stream.
            if( fOwner != null )
			{

				data = fOwner.GetBinaryData();

				enums = fOwner.GetEnumsData();

			}

			if( fOwner != null )

			{

				if( data != null )

					info.AddValue( "Data", data, typeof( byte[] ) );

			}

			else

				if( fData != null )

					info.AddValue( "Data", fData, typeof( byte[] ) );			

			if( fOwner != null )

			{

				if( enums != null )

					info.AddValue( "Enums", enums, typeof( int[] ) );

			}

			else				

				if( fEnums != null )

					info.AddValue( "Enums", fEnums, typeof( int[] ) );

		}

		
		public void SetOwner( IVclContainer owner )

		{

			fOwner = owner;

			if( fOwner != null )

			{

				if( fData != null )

					fOwner.SetBinaryData( fData );

				// Enum data is handed over with 0 as the second argument.
				if( fEnums != null )

					fOwner.SetEnumsData( fEnums, 0 );

			}

		}

	}
}
