/*
 * Wraps one native object, referenced by m_Handle, in a designer-visible component. OpenVcl
 * creates that object; DisposeVcl deletes it, and the finalizer, Dispose and application exit all
 * lead to DisposeVcl. BeginInit and EndInit bracket re-initialisation: the outermost BeginInit
 * pushes child state into storage and deletes the handle, and the matching EndInit recreates it,
 * restores storage and then replays queued component links. Children in m_Children receive the
 * same storage, pin and disposal calls recursively. Belonging to a collection links the native
 * object into a native component list and hides the component from the designer through
 * GetAttributes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Vcl {
	using Ixvotix.BasicLab;

	[ToolboxItem(false)]
	public class VclComponent : Component, IVclContainer, Vcl.IPinContainer, IVclComponent, ISupportInitialize, ICustomTypeDescriptor {
		internal VclComponentCollection m_ComponentCollection;
		/// <summary>
		/// Can be true while m_ComponentCollection is still null, because the constructor sets it
		/// from the root or from the collection-editor count.
		/// </summary>
		internal bool m_HasComponentCollection = false;
		/// <summary>
		/// Index passed to VCL_SetComponentList; it stays -1 until SetComponentCollection is
		/// called.
		/// </summary>
		protected int m_CollectionIndex = -1;

		/// <summary>
		/// Zero means no native object exists; GetInUpdate reports that as updating.
		/// </summary>
		protected IntPtr m_Handle;
		protected string m_Name;

		protected IComponent m_RootComponent;
		/// <summary>
		/// Set only when the constructor received a root; RefreshRootName does nothing while it is
		/// null.
		/// </summary>
		protected TGlobalMap.TFormItem m_RootHandle;

		/// <summary>
		/// Fallback name for RefreshRootName when the root component has no site.
		/// </summary>
		protected string m_RootName;

		// Loading Tracking
		protected int  m_InUpdate, m_InLayerUpdate;
		/// <summary>
		/// Captured once at construction and OR'd with DesignMode whenever the native object is
		/// created or loading ends.
		/// </summary>
		protected bool m_FromDesignMode;

		protected ISite m_Site;
		
		/// <summary>
		/// Holds native binary state between VCL_PopulateStorage and VCL_PopulateFromStorage; it is
		/// set back to null once restored.
		/// </summary>
		protected byte[] m_BinStorage;

		protected ArrayList m_Children = new ArrayList();

		protected bool m_IsDisposed;

		/// <summary>
		/// Containers queued by _AddCompLink while no native object exists; EndInit repopulates
		/// them after recreation and then clears the list.
		/// </summary>
		protected ArrayList m_CompLinks = new ArrayList();

		protected IContainer m_Container;

		protected bool m_IsHostedControl;

		/// <summary>
		/// Tracks the current handle: AddNotify on each new handle, RemoveNotify whenever it is
		/// dropped.
		/// </summary>
		protected VCLItemReff m_VCLReff;

		protected VclBinaryData fBinaryData;

		List<OpenWire.IObject> m_PinObjects = new List<OpenWire.IObject>();

		public static void ____ForceInit____() {
		}

		/// <summary>
		/// With from_default, collection membership comes from a positive global collection-editor
		/// count; otherwise a non-null root implies membership.
		/// </summary>
		public VclComponent ( IContainer container, IComponent root, bool from_default ) {
			m_VCLReff = new VCLItemReff( this );

			m_Container = container;

			m_RootComponent = root;

			if (from_default) {
				m_HasComponentCollection = TGlobalMap.VCL_GetFromComponentCollectionEditor() > 0;
			}
			else {
				m_HasComponentCollection = (m_RootComponent != null);
			}

			if (root != null) AddRootHandle();

			// A new delegate with the same target and method compares equal, so the -= in
			// __INT_Disposed removes this subscription.
			System.Windows.Forms.Application.ApplicationExit += new EventHandler( OnApplicationExit );

			m_FromDesignMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;

			fBinaryData = new VclBinaryData(this);

		}

		/// <summary>
		/// Calls Dispose(false), which still runs the full __INT_Disposed path, including deleting
		/// the native object.
		/// </summary>
		~VclComponent() {
			Dispose(false);
		}

		/// <summary>
		/// Unsubscribes before deleting the native object so the exit handler cannot run DisposeVcl
		/// on a component being torn down; the handle and binary data are cleared last.
		/// </summary>
		protected virtual void __INT_Disposed(bool disposing) {
			System.Windows.Forms.Application.ApplicationExit -= new EventHandler( OnApplicationExit );

			RemoveRootHandle();

			DisposeVcl();
			m_VCLReff.Dispose();
			m_VCLReff = null;
			m_Handle = IntPtr.Zero;
			fBinaryData = null;

		}

		protected override void Dispose( bool disposing ) {
			// The flag makes cleanup run once across explicit Dispose and the finalizer, while
			// base.Dispose is still reached on every call.
			if (!m_IsDisposed) {
				m_IsDisposed = true;
				__INT_Disposed(disposing);
			}
			base.Dispose( disposing );
		}

		public long GetID() {
			return OpenWire.OpenWireMap.GetOwnerID( this );
		}

		/// <summary>
		/// Children register first, then this component's own pin objects.
		/// </summary>
		public void RegisterPins() {
			foreach (IVclContainer item in m_Children)
				item.RegisterPins();

			foreach (OpenWire.IObject item in m_PinObjects) 
				item.RegisterObjectReff();
		}

		public void UnregisterPins() {
			foreach (IVclContainer item in m_Children)
				item.UnregisterPins();

			foreach (OpenWire.IObject item in m_PinObjects)
				item.UnregisterObjectReff();
		}

		public void AddPinObject(OpenWire.IObject item) {
			m_PinObjects.Add( item );
		}

		public void RemovePinObject(OpenWire.IObject item) {
			m_PinObjects.Remove(item);
		}

		[Browsable(false)]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden)]
		[DefaultValue(null)]
		public virtual VclBinaryData InternalData {
			get {
				// Non-null only when enum data or native binary data exist; each get calls into
				// the native library. The setter ignores its value, and
				// __VCL_SetBinaryDataProperty replaces the object instead.
				if ((GetEnumsData() != null ) || (GetBinaryData() != null ))
					return fBinaryData;
				
				return null;
			}
			set {}
		}

		public void __VCL_SetBinaryDataProperty( VclBinaryData aBinaryData ){
			fBinaryData = aBinaryData;

			if( fBinaryData != null ){
				fBinaryData.SetOwner( this );
			}
		}

		public virtual byte[] GetBinaryData() {
			return Imports.VCL_GetBinaryData( Get_Own_Handle() );
		}

		public virtual void SetBinaryData( byte[] connections ) {
			Imports.VCL_SetBinaryData( Get_Own_Handle(), connections );
		}

		/// <summary>
		/// Returns null here, so unless overridden InternalData depends only on native binary data.
		/// </summary>
		public virtual int[] GetEnumsData() {
			return null;
		}

		public virtual void SetEnumsData( int[] enums, int start_index ) {

		}

		protected virtual void SetBinaryDataOwner()
		{
			if( fBinaryData != null ){
				fBinaryData.SetOwner( this );
			}
		}

		public void _AddCompLink( IVclContainer AComponent ) {
			// Links are queued only while no native object exists; with a live handle the call
			// does nothing.
			if( Get_VCL_Handle() == IntPtr.Zero ) {
				m_CompLinks.Add( AComponent );
			}
		}

		public void _RemoveCompLink( IVclContainer AComponent ) {
			m_CompLinks.Remove( AComponent );
		}

		public override ISite Site {
			get {
				return base.Site;
			}
			set {
				base.Site = value;

				// A null site leaves m_Site at its previous value and registers no pins.
				if (value != null) {
					m_Site = value;

					RegisterPins();
				}
			}
		}

		public virtual bool CreatedFromHandle() {
			return false;
		}

		// The other version spells it VCL_DestroyIntStorge; its overrides are reached from here.
		public virtual void VCL_DestroyIntStorage() {
			VCL_DestroyIntStorge();
		}

		public virtual void VCL_DestroyIntStorge() {
		}

		public virtual void VCL_RefreshStorage() {
		}

		public virtual void MakeVCLInstance( bool FromAddRange ) {
		}

		/// <summary>
		/// When the collection changes to one without storage, creates the native instance if
		/// either side lacks a handle. The index is always stored, and the native link is made only
		/// when both handles are live; for example, passing null clears membership and records the
		/// index with no native call.
		/// </summary>
		public virtual void SetComponentCollection(VclComponentCollection aValue, bool FromAddRange, int AIndex) {
			if (m_ComponentCollection != aValue) {
				m_ComponentCollection = aValue;
				m_HasComponentCollection = (m_ComponentCollection != null);
				if (m_HasComponentCollection && !aValue.Get_Has_Storage()) {
					// The argument passed is always false here, because this branch requires
					// !Get_Has_Storage().
					if ((Get_VCL_Handle() == IntPtr.Zero) || (aValue.Get_Own_Handle() == IntPtr.Zero))
						MakeVCLInstance( aValue.Get_Has_Storage() );
				}
			}
			m_CollectionIndex = AIndex;
			if (m_ComponentCollection != null) {
				IntPtr X = m_ComponentCollection.Get_Own_Handle();
				IntPtr Y = Get_VCL_Handle();
				if ((Y != IntPtr.Zero) && (X != IntPtr.Zero))
					Imports.VCL_SetComponentList( Y, X, AIndex );
			}
		}

		public VclComponentCollection GetComponentCollection() {
			return m_ComponentCollection;
		}

		public virtual void IntDestroy() {
			// Deletes the native object but leaves m_Handle set; VCLComponentDeleted is what
			// zeroes it.
			if (m_Handle != IntPtr.Zero) {
				IntPtr X = m_Handle;
				Imports.VCL_Delete( X );
			}
		}

		public virtual void VCLComponentDeleted() {
			m_Handle = IntPtr.Zero;
		}

		public object GetInstance() {
			return this;
		}

		public virtual bool GetBelongsToComponentCollection() {
			return m_HasComponentCollection;
		}

		public virtual Component Get_Component() {
			return this;
		}

		public virtual IContainer Get_RootContainer() {
			// The collection's root container takes precedence over the one given at construction.
			if (m_ComponentCollection != null)
				return m_ComponentCollection.Get_RootContainer();
			return m_Container;
		}

		public virtual IComponent Get_RootComponent() {
			// With a site, refreshes the cached root from the designer host. Without a site, it
			// defers to the collection when there is one, otherwise to the cached root.
			if (Site != null) {
				IDesignerHost host = (IDesignerHost)Site.GetService( typeof( IDesignerHost ));
				if( host != null )
					m_RootComponent = host.RootComponent;
			}
			else
				if (m_ComponentCollection != null)
					return m_ComponentCollection.Get_RootComponent();

			return m_RootComponent;
		}

		public virtual void Add_VCL_Child(
			IVclContainer item
		) {
			m_Children.Add(item);
		}

		public virtual void Remove_VCL_Child(IVclContainer item) {
			if (m_Children != null)
				m_Children.Remove(item);
		}

		/// <summary>
		/// Children save first. This object's binary is copied only with a live handle and outside
		/// BeginInit's layer. The handle is always dropped without deleting the native object.
		/// </summary>
		public virtual void VCL_PopulateStorage( bool InvalidateHandle ) {
			foreach (IVclContainer item in m_Children)
				item.VCL_PopulateStorage( InvalidateHandle );

			if (m_Handle != IntPtr.Zero && m_InLayerUpdate == 0) {
				m_BinStorage = Imports.VCL_GetBinaryData( m_Handle );
				SetBinaryDataOwner();
			}

			m_Handle = IntPtr.Zero;
			m_VCLReff.RemoveNotify();
		}

		/// <summary>
		/// Children restore first. Own data is written back only if stored, the handle is live and
		/// no layer is active; then pins are registered and the collection link is restored with
		/// the saved index.
		/// </summary>
		public virtual void VCL_PopulateFromStorage() {
			foreach (IVclContainer item in m_Children)
				item.VCL_PopulateFromStorage();

			SetBinaryDataOwner();
			if (m_BinStorage != null && m_Handle != IntPtr.Zero && m_InLayerUpdate == 0 ) {
				Imports.VCL_SetBinaryData( m_Handle, m_BinStorage );
				m_BinStorage = null;
			}

			_VCL_RegisterPins();

			if( m_ComponentCollection != null && Get_Own_Handle() != IntPtr.Zero && m_ComponentCollection.Get_Own_Handle() != IntPtr.Zero )
				Imports.VCL_SetComponentList( Get_Own_Handle(), m_ComponentCollection.Get_Own_Handle(), m_CollectionIndex );
		}

		public virtual IntPtr Get_Own_Handle() {
			return m_Handle;
		}

		/// <summary>
		/// Every handle assigned here is registered with m_VCLReff so it can be tracked.
		/// </summary>
		public virtual void Set_Own_Handle( IntPtr value ) {
			m_Handle = value;
			m_VCLReff.AddNotify( m_Handle );
		}

		public virtual IVclContainer GetContainer() {
			return null;
		}

		public virtual string GetItemName() {
			if (Site != null)
				return Site.Name;

			return null;
		}

		public virtual bool Get_Has_Storage() {
			return false;
		}

		public virtual IntPtr Get_VCL_Handle() {
			return m_Handle;
		}

		public virtual IntPtr Get_VCL_NoList_Handle() {
			return Get_VCL_Handle();
		}

		public virtual IntPtr Get_Parent_VCL_Handle() {
			return IntPtr.Zero;
		}

		public virtual IntPtr Get_VCL_FunctionHandle() {
			return m_Handle;
		}

		public virtual string Get_VCL_Name() {
			return m_Name;
		}

		public virtual string Get_VCL_Name_Root() {
			return "";
		}


		protected void AddRootHandle () {
		    m_RootHandle = TGlobalMap.AddRootVclHandleReff( m_RootComponent );
		}

		protected void RemoveRootHandle () {
			TGlobalMap.RemoveRootVclHandleReff( m_RootHandle );
		}

		/// <summary>
		/// Records the name even without makeInstance, so EndInit can recreate later. Example:
		/// formInitSection true, base.DesignMode true and m_FromDesignMode false give a design flag
		/// of false.
		/// </summary>
		protected void OpenVcl ( string name, bool formInitSection, bool makeInstance, bool InternalControl = false ) {
			 m_IsHostedControl = InternalControl;
			 m_Name = name;
			if (makeInstance) {
				bool DesignMode = false;
				if (!formInitSection && base.DesignMode)
					DesignMode = true;
				m_Handle = Imports.VCL_Unicode_NewComponent( name, IntPtr.Zero, DesignMode || m_FromDesignMode, formInitSection );				
				m_VCLReff.AddNotify( m_Handle );
			}
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened ) {
		}

		public virtual void _VCL_RegisterPins() {
			foreach (IVclContainer item in m_Children)
				item._VCL_RegisterPins();
		}

		public virtual void _VCL_UnRegisterPins() {
			foreach (IVclContainer item in m_Children)
				item._VCL_UnRegisterPins();
		}

		public virtual void RefreshRootName() {
			// Prefers the root's site name over m_RootName and applies it to the native root owner
			// of this object's handle.
			if (m_RootHandle != null) {
				string name = m_RootName;
				if (Get_RootComponent() != null)
					if (Get_RootComponent().Site != null) 
						name = Get_RootComponent().Site.Name;
				Imports.VCL_Unicode_SetComponentName( Imports.VCL_GetRootOwnerHandle( Get_Own_Handle() ), name );
			}
		}

		public virtual void SetRootName(string name)
		{
			m_RootName = name;
		}

		public virtual ISite GetSite()
		{
			return m_Site;
		}

		protected virtual void VCL_ReleaseDelegates() {
		}

		protected void DisposeVcl() {
			// No-op without a handle. Iterating backwards keeps the loop valid if a child removes
			// itself from m_Children while disposing. Zeroing m_Handle before VCL_Delete means
			// nested calls see no object.
			if ( m_Handle != IntPtr.Zero ) {
				IntPtr handle = m_Handle;
				VCL_ReleaseDelegates();
				if (m_Children != null)
					for (int i = m_Children.Count - 1; i >= 0 ; i--)
						((IVclContainer)(m_Children[i])).Dispose();
				m_Handle = IntPtr.Zero;
				Imports.VCL_Delete ( handle );
				m_VCLReff.RemoveNotify();
			}
		}

		protected void OnApplicationExit( object _sender, EventArgs _e ) {
			DisposeVcl();
		}

		public bool GetInUpdate() {
			// True during initialisation and whenever no native object exists.
			return (m_InUpdate > 0) || (m_Handle == IntPtr.Zero);
		}

		protected void BeginLoading() {
			Imports.VCL_BeginLoading( m_Handle );
		}

		protected void EndLoading() {
			Imports.VCL_EndLoading( m_Handle, DesignMode || m_FromDesignMode );
		}

		/// <summary>
		/// Nested calls only count. With two calls BeginLoading runs once and m_InUpdate is 2, and
		/// the handle is deleted only on the first call because it is zero afterwards. While
		/// m_InLayerUpdate is raised, VCL_PopulateStorage skips this object's own binary, so only
		/// children save here.
		/// </summary>
		public virtual void BeginInit() {
			if (m_InUpdate == 0) {
				BeginLoading();
			}
			
			m_InUpdate++;
			if (m_Handle != IntPtr.Zero ) {
				m_InLayerUpdate++;
				IntPtr X = m_Handle;
				VCL_PopulateStorage( true );
				_VCL_UnRegisterPins();
				Imports.VCL_Delete( X );
				m_Handle = IntPtr.Zero;
				m_InLayerUpdate--;
				m_VCLReff.RemoveNotify();
			}
			
		}

		/// <summary>
		/// Only the outermost EndInit recreates, and only if an earlier OpenVcl stored a name.
		/// Outside design mode it uses the form-init path. Queued links are repopulated only if a
		/// handle was created. Exceptions register pins and continue, and errors from EndLoading
		/// are ignored.
		/// </summary>
		public virtual void EndInit() {
			m_InUpdate--;
			if (m_InUpdate == 0) {
				if (m_Handle == IntPtr.Zero && m_Name != null) {
					try {
						OpenVcl(m_Name, !DesignMode && !m_FromDesignMode, true, false );
						
						VCL_PopulateFromStorage();
						if (Get_VCL_Handle() != IntPtr.Zero)
							foreach (IVclContainer item in m_CompLinks)
 								item.VCL_PopulateFromStorage();
						m_CompLinks.Clear();
					}
					catch (Exception) {
						_VCL_RegisterPins(); // To make sure pins are registered even on exception
					}
				}
				try {
					EndLoading();
				}
				catch (Exception) {
				}
			}
		}

		/// <summary>
		/// For collection members, drops any DesignTimeVisible attribute (its TypeId is its type)
		/// and adds DesignTimeVisible(false) so the designer hides the component.
		/// </summary>
		public virtual AttributeCollection GetAttributes() {
			AttributeCollection attributes = TypeDescriptor.GetAttributes(this, true);
			if (m_HasComponentCollection) {
				System.Collections.ArrayList list = new System.Collections.ArrayList();
				for (int i = 0; i < attributes.Count; i++)
					if( attributes[ i ].TypeId != typeof( DesignTimeVisibleAttribute ) )
						list.Add(attributes[i]);

				list.Add(new DesignTimeVisibleAttribute(false));
				attributes = new AttributeCollection((Attribute[])list.ToArray(typeof( Attribute )));
			}
			return attributes;
		}

		/// <summary>
		/// These descriptor members pass true to skip custom type descriptors, which keeps them
		/// from calling back into this class's own ICustomTypeDescriptor implementation.
		/// </summary>
		public virtual string GetClassName() {
			return TypeDescriptor.GetClassName(this, true);
		}

		public virtual string GetComponentName() {
			return TypeDescriptor.GetComponentName(this, true);
		}

		public virtual TypeConverter GetConverter() {
			return TypeDescriptor.GetConverter(this, true);
		}

		public virtual EventDescriptor GetDefaultEvent() {
			return TypeDescriptor.GetDefaultEvent(this, true);
		}

		public virtual PropertyDescriptor GetDefaultProperty() {
			return TypeDescriptor.GetDefaultProperty(this, true);
		}

		public virtual object GetEditor(Type editorBaseType) {
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		public virtual EventDescriptorCollection GetEvents() {
			return TypeDescriptor.GetEvents(this, true);
		}

		public virtual EventDescriptorCollection GetEvents(Attribute[] attributes) {
			return TypeDescriptor.GetEvents(this, attributes, true);
		}

		public virtual PropertyDescriptorCollection GetProperties() {
			return TypeDescriptor.GetProperties(this, true);
		}

		public virtual PropertyDescriptorCollection GetProperties(Attribute[] attributes) {
			return TypeDescriptor.GetProperties(this, attributes, true);
		}

		public virtual object GetPropertyOwner(PropertyDescriptor pd) {
			return this;
		}
	}
}
