/*
 * Tells the designer side about pins, pin lists, dispatchers and component collections as they
 * come, go, change and connect. Each call is passed on to Notifier, the IChangeNotifier that a
 * designer sets; with none set the calls do nothing.
 */
namespace OpenWire
{
	public static class Notification
	{
		/// <summary>
		/// One static notifier shared by all callers; it is read anew on every call, so it can be
		/// set or cleared at any time.
		/// </summary>
		public static IChangeNotifier Notifier;

		/// <summary>
		/// Each method tests Notifier for null and forwards its arguments unchanged.
		/// </summary>
		public static void AddPin( IPin APin ) { if( Notifier != null ) Notifier.AddPin( APin ); }
		public static void RemovePin( IPin APin ) { if( Notifier != null ) Notifier.RemovePin( APin ); }
		public static void ChangePin( IPin APin ) { if( Notifier != null ) Notifier.ChangePin( APin ); }

		public static void AddPinList( IPinList APinList ) { if( Notifier != null ) Notifier.AddPinList( APinList ); }
		public static void RemovePinList( IPinList APinList ) { if( Notifier != null ) Notifier.RemovePinList( APinList ); }
		public static void ChangePinList( IPinList APinList ) { if( Notifier != null ) Notifier.ChangePinList( APinList ); }

		/// <summary>
		/// Index is passed through as given; no range check is made here.
		/// </summary>
		public static void PinListPinAdded( IPinList APinList, IPin APin, int Index ) { if( Notifier != null ) Notifier.PinListPinAdded( APinList, APin, Index ); }
		public static void PinListPinRemoved( IPinList APinList, IPin APin, int Index ) { if( Notifier != null ) Notifier.PinListPinRemoved( APinList, APin, Index ); }
		/// <summary>
		/// A swap sends both pins together with their positions in the list.
		/// </summary>
		public static void PinListPinsSwapped( IPinList APinList, IPin APin1, int Index1, IPin APin2, int Index2 ) { if( Notifier != null ) Notifier.PinListPinsSwapped( APinList, APin1, Index1, APin2, Index2 ); }

		/// <summary>
		/// Dispatchers can only be reported as removed or changed; there is no add call for them.
		/// </summary>
		public static void RemoveDispatcher( IStateDispatcher ADispatcher ) { if( Notifier != null ) Notifier.RemoveDispatcher( ADispatcher ); }
		public static void ChangeDispatcher( IStateDispatcher ADispatcher ) { if( Notifier != null ) Notifier.ChangeDispatcher( ADispatcher ); }

		/// <summary>
		/// Both ends of a direct pin-to-pin link are sent in the order given.
		/// </summary>
		public static void ConnectedPins( IPin APin1, IPin APin2 ) { if( Notifier != null ) Notifier.ConnectedPins( APin1, APin2 ); }
		public static void DisconnectedPins( IPin APin1, IPin APin2 ) { if( Notifier != null ) Notifier.DisconnectedPins( APin1, APin2 ); }

		public static void ConnectedPinDispatcher( IPin APin, IStateDispatcher ADispatcher ) { if( Notifier != null ) Notifier.ConnectedPinDispatcher( APin, ADispatcher ); }
		public static void DisconnectedPinDispatcher( IPin APin, IStateDispatcher ADispatcher ) { if( Notifier != null ) Notifier.DisconnectedPinDispatcher( APin, ADispatcher ); }

		/// <summary>
		/// Collections are passed as VclComponentCollection rather than through an interface.
		/// </summary>
		public static void AddComponentCollection( Vcl.VclComponentCollection ACollection ) { if( Notifier != null ) Notifier.AddComponentCollection( ACollection ); }
		public static void RemoveComponentCollection( Vcl.VclComponentCollection ACollection ) { if( Notifier != null ) Notifier.RemoveComponentCollection( ACollection ); }
	}
}
