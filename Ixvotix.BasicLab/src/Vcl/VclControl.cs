/*
 * The visual counterpart of VclComponent: a Windows Forms control that wraps one native control,
 * referenced by m_Handle. OpenVcl creates that object, with this control's window as its parent
 * unless it is hosted inside another native control (layers and elements); DisposeVcl deletes it.
 * Storage, pins, children, BeginInit/EndInit, binary data and collection membership work as in
 * VclComponent. Changes to the managed size, colour, text and tab stop are sent to the native
 * control, each only when the GetInt* answers of the class say the native control has it; while
 * fInInit is set (between BeginInit and EndInit) nothing is sent, and the outermost EndInit sends
 * them all once the native control has been recreated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace Vcl {
	[ToolboxItem(false)]
	public class VclControl : Control, IVclContainer, Vcl.IPinContainer, IVclComponent, ISupportInitialize, ICustomTypeDescriptor {
		internal VclComponentCollection m_ComponentCollection;
		internal bool m_HasComponentCollection = false;
		protected int m_CollectionIndex = -1;

		/// <summary>
		/// Zero means no native object exists; GetInUpdate reports that as updating.
		/// </summary>
		protected IntPtr m_Handle;
		protected string m_Name;

		protected IComponent m_RootComponent;
		protected TGlobalMap.TFormItem m_RootHandle;
		protected string m_RootName;

		// Loading Tracking
		protected int  m_InUpdate, m_InLayerUpdate;
		protected bool m_FromDesignMode;

		/// <summary>
		/// True between the outermost BeginInit and EndInit: managed changes are not sent to the
		/// native control then. Sending one sets it for the call and leaves it false.
		/// </summary>
		protected bool fInInit;

		protected ISite m_Site;

		protected byte[] m_BinStorage;

		protected ArrayList m_Children = new ArrayList();

		protected bool m_IsDisposed;

		protected IContainer m_Container;

		/// <summary>
		/// Set by OpenVcl: a hosted control (layer, element) lives inside its owner's native
		/// control, gets no window parent and sends no size of its own.
		/// </summary>
		protected bool m_IsHostedControl;

		protected VCLItemReff m_VCLReff;

		protected VclBinaryData fBinaryData;

		List<OpenWire.IObject> m_PinObjects = new List<OpenWire.IObject>();

		public static void ____ForceInit____() {
		}

		public VclControl ( IContainer container, IComponent root, bool from_default ) {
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

			System.Windows.Forms.Application.ApplicationExit += new EventHandler( OnApplicationExit );

			m_FromDesignMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;

			fBinaryData = new VclBinaryData(this);
		}

		~VclControl() {
			Dispose(false);
		}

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
			if (!m_IsDisposed) {
				m_IsDisposed = true;
				__INT_Disposed(disposing);
			}
			base.Dispose( disposing );
		}

		// What the native control has of the managed properties: colour 1 is a TColor "Color"
		// (2, the alpha colour, and other types are handled by the subclasses), text 1 is
		// "Caption" and 2 is "Text", and the tab stop is "TabStop".
		protected virtual int GetIntColorType() {
			return 0;
		}

		protected virtual int GetIntTextType() {
			return 0;
		}

		protected virtual bool GetIntHasTabStop() {
			return false;
		}

		/// <summary>
		/// Shows or hides the managed control; the native Visible is the subclass's to set.
		/// </summary>
		protected void __VCL__SetVisible( bool value ) {
			base.Visible = value;
		}

		protected override void OnSizeChanged( EventArgs e ) {
			base.OnSizeChanged( e );
			__VCL_SendSize();
		}

		protected override void OnBackColorChanged( EventArgs e ) {
			base.OnBackColorChanged( e );
			__VCL_SendColor();
		}

		protected override void OnTextChanged( EventArgs e ) {
			base.OnTextChanged( e );
			__VCL_SendText();
		}

		protected override void OnTabStopChanged( EventArgs e ) {
			base.OnTabStopChanged( e );
			__VCL_SendTabStop();
		}

		void __VCL_SendSize() {
			if (!m_IsHostedControl && __VCL_CanSend()) {
				Imports.VCL_SetIntegerProperty( m_Handle, "Width", Width );
				Imports.VCL_SetIntegerProperty( m_Handle, "Height", Height );
				fInInit = false;
			}
		}

		void __VCL_SendColor() {
			if (GetIntColorType() == 1 && __VCL_CanSend()) {
				Imports.VCL_SetIntegerProperty( m_Handle, "Color", Imports.GetVCLColor( BackColor ) );
				fInInit = false;
			}
		}

		void __VCL_SendText() {
			int type = GetIntTextType();
			if ((type == 1 || type == 2) && __VCL_CanSend()) {
				Imports.VCL_SetStringProperty( m_Handle, type == 1 ? "Caption" : "Text", Text );
				fInInit = false;
			}
		}

		void __VCL_SendTabStop() {
			if (GetIntHasTabStop() && __VCL_CanSend()) {
				Imports.VCL_SetIntegerProperty( m_Handle, "TabStop", TabStop ? 1 : 0 );
				fInInit = false;
			}
		}

		/// <summary>
		/// True when a value may go to the native control; it then sets fInInit so that the
		/// native side's own notifications do not send the value back.
		/// </summary>
		bool __VCL_CanSend() {
			if (fInInit || m_Handle == IntPtr.Zero)
				return false;

			fInInit = true;
			return true;
		}

		public long GetID() {
			return OpenWire.OpenWireMap.GetOwnerID( this );
		}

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

		public override ISite Site {
			get {
				return base.Site;
			}
			set {
				base.Site = value;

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

		public virtual void SetComponentCollection(VclComponentCollection aValue, bool FromAddRange, int AIndex) {
			if (m_ComponentCollection != aValue) {
				m_ComponentCollection = aValue;
				m_HasComponentCollection = (m_ComponentCollection != null);
				if (m_HasComponentCollection && !aValue.Get_Has_Storage()) {
					if ((Get_VCL_Handle() == IntPtr.Zero) || (aValue.Get_Own_Handle() == IntPtr.Zero))
						MakeVCLInstance( aValue.Get_Has_Storage() );
				}
			}
			m_CollectionIndex = AIndex;
			if (m_HasComponentCollection) {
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
			if (m_ComponentCollection != null)
				return m_ComponentCollection.Get_RootContainer();
			return m_Container;
		}

		public virtual IComponent Get_RootComponent() {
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
		/// As VclComponent.OpenVcl; the native control gets this control's window as its parent,
		/// except a hosted one (InternalControl), which its owner's native control holds. Returns
		/// whether a native control now exists.
		/// </summary>
		protected bool OpenVcl ( string name, bool formInitSection, bool makeInstance, bool InternalControl = false ) {
			m_IsHostedControl = InternalControl;
			m_Name = name;
			if (makeInstance) {
				bool DesignMode = false;
				if (!formInitSection && base.DesignMode)
					DesignMode = true;
				m_Handle = Imports.VCL_Unicode_NewComponent( name, InternalControl ? IntPtr.Zero : Handle, DesignMode || m_FromDesignMode, formInitSection );
				m_VCLReff.AddNotify( m_Handle );
			}
			return m_Handle != IntPtr.Zero;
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
			return (m_InUpdate > 0) || (m_Handle == IntPtr.Zero);
		}

		protected void BeginLoading() {
			Imports.VCL_BeginLoading( m_Handle );
		}

		protected void EndLoading() {
			Imports.VCL_EndLoading( m_Handle, DesignMode || m_FromDesignMode );
		}

		public virtual void BeginInit() {
			if (m_InUpdate == 0) {
				BeginLoading();
				fInInit = true;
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
		/// As VclComponent.EndInit, recreating the native control as it was opened (hosted or
		/// not); then the managed properties set meanwhile are sent to it.
		/// </summary>
		public virtual void EndInit() {
			m_InUpdate--;
			if (m_InUpdate == 0) {
				if (m_Handle == IntPtr.Zero && m_Name != null) {
					try {
						OpenVcl(m_Name, !DesignMode && !m_FromDesignMode, true, m_IsHostedControl );
						
						VCL_PopulateFromStorage();
					}
					catch (Exception) {
						_VCL_RegisterPins(); // To make sure pins are registered even on exception
					}
				}
				fInInit = false;
				__VCL_SendSize();
				__VCL_SendColor();
				__VCL_SendText();
				__VCL_SendTabStop();
				try {
					EndLoading();
				}
				catch (Exception) {
				}
			}
		}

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
