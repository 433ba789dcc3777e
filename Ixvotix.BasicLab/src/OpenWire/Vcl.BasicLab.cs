using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using WF = System.Windows.Forms;
using System.Runtime.InteropServices;

using Ixvotix;

#if !NET
using System.Drawing.Drawing2D;
#endif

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

		void AddProperty( Vcl.IVclContainer AProperty );
		void RemoveProperty( Vcl.IVclContainer AProperty );

	};

	public interface IObject
	{
		void RegisterObjectReff();
		void UnregisterObjectReff();

		void SetInDispose( bool aStart );

	};

	public interface IPin : IObject
	{
		bool CanConnectTo( IPin other );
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
		

		long GetOwnerID();
		long GetRootOwnerID();
		OpenWire.Proxy.NET_PIN_TYPE GetPinType();

		string GetPinName();
		string GetSaveName();
		string GetPinShortName();
		string GetRootFullName();
		string GetFullName();
		string GetFullSaveName();
		string GetFullSaveNameNoOwner();
		string GetFullSubName();
		string GetSavedRoot();
		void GetFullIdents( IntPtr AValue );

		int GetPinCount();
		IPin GetPin( int index );
		IPin GetConnectedAfterPin( int index );
		int GetDispatcherCount();
		IStateDispatcher GetDispatcher( int index );

		Guid GetConnectionID( IPin other );
		Guid GetConnectionID( IStateDispatcher other );

		IPinList GetOwnerPinList();
		System.ComponentModel.Component GetComponentOwner();

		bool GetHasInstance();
		IntPtr GetImage();

	};

	public interface IPinList : IObject
	{
		long GetOwnerID();
		long GetRootOwnerID();

		string GetListName();

		int GetPinCount();
		void SetPinCount( int value );
		IPin GetPin( int index );

		string GetName( int index );
		void SetName( int index, string value );

		int GetCategories();

	};

	public interface IStateDispatcher
	{
		void DisconnectAll();
		int GetPinCount();
		IPin GetPin( int index );
		IPin GetAfterPin( int index );
		bool IsConnectedTo(IPin aPin);
		string GetName();
        void SetName(string value);
		bool CanConnectAfter(IPin aPin, IPin after_pin);

	};

    namespace Proxy
    {
		public enum NET_EVCL_PINLIST_ACTION { plaAdded, plaRemoved, plaSwapped, plaChanged };
		public enum NET_PIN_TYPE { ptSource, ptSink, ptMultiSink, ptState, ptError };
		public enum NET_EVCL_PIN_ACTION { paAdded, paRemoved, paChanged, paConnected, paDisconnected };

        public interface IPinListProxy
        {
            void IntNotify( NET_EVCL_PINLIST_ACTION Action, IntPtr aHandle, int PinIndex1, int PinIndex2 );
        };

        public interface IStateDispatcherProxy : IStateDispatcher
        {
            IntPtr GetVCLHandle();
        };

        public interface IPinProxy : IPin
        {
            void RegisterConnections();

            Vcl.IPinContainer GetPinOwner();

            PinLink GetLink();
            void SetIntLink(PinLink a_Link);

            IntPtr GetVCLHandle();
		
			void VclDisconnected( IPinProxy aPin );
			void VclDisposed();
			void VclDisconnectedDispatcher( IStateDispatcherProxy aDispatcher );
			void IntGotDisconnected();
        };
    };
}

namespace Vcl
{
	public interface IVclSet
	{
		int AsInt();
		void FromInt( int value );
	};

	public interface IVclComponent
	{
		void IntDestroy();
		void VCLComponentDeleted();
		void SetComponentCollection( VclComponentCollection aValue, bool FromAddRange, int AIndex );
		VclComponentCollection GetComponentCollection();
		bool GetBelongsToComponentCollection();
	};

	public interface IPinContainer : IDisposable
	{
		void AddPinObject( OpenWire.IObject item );
		void RemovePinObject( OpenWire.IObject item );
		IntPtr Get_VCL_NoList_Handle();
		IntPtr Get_VCL_Handle();
		Component Get_Component();
		IComponent Get_RootComponent();
        bool GetInUpdate();
        void RefreshRootName();
		void SetRootName( string name );
		IContainer Get_RootContainer();
        IVclContainer GetContainer();
        string GetItemName();
        object GetInstance();
    }
	
	public interface IVclCollectionBase
	{
		void IntCollectionNotify( int Action, IntPtr Collection, IntPtr CollectionItem );
	};

	public interface IVclContainer : IPinContainer
	{
		bool Get_Has_Storage();
		IntPtr Get_Parent_VCL_Handle();
		IntPtr Get_VCL_FunctionHandle();
		string Get_VCL_Name();
		string Get_VCL_Name_Root();
		void Add_VCL_Child( IVclContainer item );
		void Remove_VCL_Child( IVclContainer item );
		void VCL_PopulateStorage( bool InvalidateHandle );
		void VCL_PopulateFromStorage();
		void VCL_DestroyIntStorage();
		void VCL_RefreshStorage();
		bool CreatedFromHandle();
		IntPtr Get_Own_Handle();
		void Set_Own_Handle( IntPtr value );
		void _VCL_RegisterPins();
		void _VCL_UnRegisterPins();
		ISite GetSite();
		long GetID();
		void SetBinaryData( byte[] connections );
		byte[] GetBinaryData();
		void SetEnumsData( int[] enums, int start_index );
		int[] GetEnumsData();
        void RegisterPins();
        void UnregisterPins();
    };
}
