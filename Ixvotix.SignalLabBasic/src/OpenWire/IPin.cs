/*
 * Declares a pin in a connection graph. It offers checks and operations for connecting to other
 * pins, to state dispatchers or after a given pin, queries of existing connections, and accessors
 * for owner identity, names, connected pins and dispatchers. Through IObject every implementer
 * also carries the reference registration calls.
 */
using System;
using System.ComponentModel;

namespace OpenWire
{
	public interface IPin : IObject
	{
		bool CanConnectTo( IPin other );
		/// <summary>
		/// The After variants add an after_pin argument next to the target, and each Can method has
		/// a Connect method taking the same arguments.
		/// </summary>
		bool CanConnectAfter( IPin other, IPin after_pin );
		bool CanConnectToState( IStateDispatcher state );
		bool Connect( IPin other );
		bool ConnectAfter( IPin other, IPin after_pin );
		bool ConnectByState( IPin other );
		bool ConnectByStateAfter( IPin other, IPin after_pin );
		bool ConnectToState( IStateDispatcher state );
		bool ConnectToStateAfter( IStateDispatcher state, IPin after_pin );

		void Disconnect();
		void DisconnectFrom( IPin other );

		bool IsConnectedTo( IPin other );
		bool IsConnectedByStateTo( IPin other );
        bool IsConnectedByConverterTo( IPin other );
		bool IsConnectedToState( IStateDispatcher state );
		bool IsConnectedAfter( IPin other, IPin after_pin );
		bool IsConnectedByStateAfter( IPin other, IPin after_pin );

		bool IsConnected();
		bool IsStateConnected();

		bool DependsOn( IPin other );

		// properties
		long GetOwnerID();
		long GetRootOwnerID();
		Proxy.NET_PIN_TYPE GetPinType();
		string GetPinName();

        string GetPinShortName();
        string GetRootFullName();
		string GetFullName();
		string GetFullSaveName();
		string GetSaveName();
		string GetFullSubName();
		string GetSavedRoot();

		int GetPinCount();
		IPin GetPin( int index );
		IPin GetConnectedAfterPin( int index );
		int GetDispatcherCount();
		IStateDispatcher GetDispatcher( int index );
		/// <summary>
		/// Returns a System.Guid for the link to the given pin, separate from the pins' names.
		/// </summary>
		System.Guid GetConnectionID( IPin other );
        IPinList GetOwnerPinList();
        Component GetComponentOwner();
        bool GetHasInstance();
    };
}
