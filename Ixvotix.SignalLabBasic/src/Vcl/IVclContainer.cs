/*
 * Declares two container contracts. IPinContainer holds pin objects and exposes native handles,
 * the owning component, root naming and update state. IVclContainer adds a parent handle, child
 * registration, storage population, pin registration, and state held in byte and int arrays.
 */
using System;
using System.ComponentModel;

namespace Vcl
{
    /// <summary>
    /// Because it extends IDisposable, every pin container, and so every IVclContainer, must
    /// implement Dispose.
    /// </summary>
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

      bool CreatedFromHandle();

      IntPtr Get_Own_Handle();
      void Set_Own_Handle( IntPtr value );

	  void _VCL_RegisterPins();
      void _VCL_UnRegisterPins();
      ISite GetSite();

      void SetBinaryData( byte[] connections );
      byte[] GetBinaryData();

      void SetEnumsData( int[] enums, int start_index );
      int[] GetEnumsData();

      void RegisterPins();
      void UnregisterPins();
	};
}
