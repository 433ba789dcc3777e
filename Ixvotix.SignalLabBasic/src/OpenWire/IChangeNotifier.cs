/*
 * Declares the callbacks that a receiver of pin-graph changes implements. They cover add, remove
 * and change notices for pins, pin lists and state dispatchers, pin-list edits with positions,
 * connection and disconnection notices, and component collection registration.
 */
using System;

namespace OpenWire
{
    public interface IChangeNotifier
    {
        void AddPin( IPin APin );
        void RemovePin( IPin APin );
        void ChangePin( IPin APin );

        void AddPinList( IPinList APinList );
        void RemovePinList( IPinList APinList );
        void ChangePinList( IPinList APinList );

        /// <summary>
        /// The int arguments carry list positions alongside each pin, and a swap reports both pins,
        /// each with its own position.
        /// </summary>
        void PinListPinAdded( IPinList APinList, IPin APin, int Index );
        void PinListPinRemoved( IPinList APinList, IPin APin, int Index );
        void PinListPinsSwapped( IPinList APinList, IPin APin1, int Index1, IPin APin2, int Index2 );

        void AddDispatcher( IStateDispatcher ADispatcher );
        void RemoveDispatcher( IStateDispatcher ADispatcher );
        void ChangeDispatcher( IStateDispatcher ADispatcher );

        void ConnectedPins( IPin APin1, IPin APin2 );
        void DisconnectedPins( IPin APin1, IPin APin2 );
        void ConnectedPinDispatcher( IPin APin, IStateDispatcher ADispather );
        void DisconnectedPinDispatcher( IPin APin, IStateDispatcher ADispather );

        void AddComponentCollection( Vcl.VclComponentCollection ACollection );
        void RemoveComponentCollection( Vcl.VclComponentCollection ACollection );
    }
}
