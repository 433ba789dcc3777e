/*
 * Exposes a native Haar-cascade object detector to .NET as a designer component with nested,
 * editable collections, and declares the native entry points those wrappers use. HaarDetectObjects
 * owns a collection of object classes, each class item owns a collection of objects, and every
 * wrapper is bound to its parent container under a property name. Static constructors pair each
 * native class name with its .NET type in the global map. Component setup must open the native
 * instance before building collections and hooking the error callback, and disposal releases these
 * in reverse. Helper types for a HOG compute notification and a HOG stride size (default 8×8)
 * follow the same native-callback and property pattern.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Security.Permissions;
using Vcl;
using System.Drawing.Design;
using System.Drawing.Imaging;

namespace Ixvotix.VisionLab.LocalImports
{
	/// <summary>
	/// Native entry points for the per-item detection properties, each as a getter/setter pair
	/// taking the item's native instance handle; nothing here holds state.
	/// </summary>
	internal class HaarDetectObjectCollectionItem
	{

		/// <summary>
		/// Collection and size-like properties are exchanged as native handles (IntPtr) rather than
		/// managed objects.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern IntPtr VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_GetProperty_o_ObjectClasses( IntPtr _Instance );
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern void VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_SetProperty_o_ObjectClasses( IntPtr _Instance, [In]IntPtr _Value );
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern IntPtr VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_GetProperty_o_MinSize( IntPtr _Instance );
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern void VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_SetProperty_o_MinSize( IntPtr _Instance, [In]IntPtr _Value );
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern IntPtr VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_GetProperty_o_Scaling( IntPtr _Instance );
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern void VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_SetProperty_o_Scaling( IntPtr _Instance, [In]IntPtr _Value );
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern IntPtr VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_GetProperty_o_Searching( IntPtr _Instance );
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern void VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_SetProperty_o_Searching( IntPtr _Instance, [In]IntPtr _Value );
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern IntPtr VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_GetProperty_o_FileName( IntPtr _Instance );
		/// <summary>
		/// The file name is marshalled as a UTF-16 string pointer, matching the LPWStr marshalling
		/// attribute.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern void VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_SetProperty_o_FileName( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)]string _Value );
		/// <summary>
		/// With DllImport, System.Boolean is marshalled by default as a 4-byte Win32 BOOL in both
		/// the getter and the setter.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern System.Boolean VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_GetProperty_o_UseCanny( IntPtr _Instance );
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern void VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_SetProperty_o_UseCanny( IntPtr _Instance, System.Boolean _Value );
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern System.Boolean VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_GetProperty_o_FindBiggestObject( IntPtr _Instance );
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern void VLHaarDetectObjects_o_TVLHaarDetectObjectCollectionItem_o_SetProperty_o_FindBiggestObject( IntPtr _Instance, System.Boolean _Value );
	}


}

namespace Ixvotix.VisionLab
{

	/// <summary>
	/// Typed wrapper over the base collection; the editor is named by an assembly-qualified string
	/// so the design assembly is only loaded by the designer and not referenced at compile time.
	/// </summary>
	[Editor("HaarDetectObjectCollectionCollectionEditor, Ixvotix.VisionLab.Design",typeof(System.Drawing.Design.UITypeEditor))]public class HaarDetectObjectCollection : Vcl.VclCollectionProperty<HaarDetectObjectCollectionItem>
	{

		/// <summary>
		/// Runs once, before the type is first used, and records the native class name against this
		/// type's full name in the global map.
		/// </summary>
		static HaarDetectObjectCollection()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLHaarDetectObjectCollection", "Ixvotix.VisionLab.HaarDetectObjectCollection" );
		}

		/// <summary>
		/// Empty on purpose; calling any static member makes the runtime run the static
		/// constructor, so calling this guarantees the name registration has happened.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Factory hooks the base collection calls to build items; the overloads mirror the item
		/// constructors: fresh, wrapping an existing native item handle, or bound to a container
		/// (by property name or by handle) while copying another item.
		/// </summary>
		protected override HaarDetectObjectCollectionItem CreateInstance()
		{
			return new HaarDetectObjectCollectionItem();
		}

		protected override HaarDetectObjectCollectionItem CreateInstance( IntPtr CollectionItem )
		{
			return new HaarDetectObjectCollectionItem( CollectionItem );
		}

		protected override HaarDetectObjectCollectionItem CreateInstance( IVclContainer container, string property_name, HaarDetectObjectCollectionItem other )
		{
			return new HaarDetectObjectCollectionItem( container, property_name, other );
		}

		protected override HaarDetectObjectCollectionItem CreateInstance( IVclContainer container, IntPtr handle, HaarDetectObjectCollectionItem other )
		{
			return new HaarDetectObjectCollectionItem( container, handle, other );
		}

		/// <summary>
		/// Range checks and native lookups are left to the base GetItem/SetItem.
		/// </summary>
		public HaarDetectObjectCollectionItem this[int index]
		{
			get
			{
				return GetItem( index );
			}
			set
			{
				SetItem( index, value );
			}
		}

		/// <summary>
		/// Lets code inside the assembly reach the base add that returns the typed item.
		/// </summary>
		internal HaarDetectObjectCollectionItem IntAdd()
		{
			return base.IntAdd();
		}

		public void Insert( int index, HaarDetectObjectCollectionItem value )
		{
			base.Insert( index, value );
		}

		public override void Add( int count )
		{
			base.Add( count );
		}

		/// <summary>
		/// Hides the untyped base Add; the "as" cast yields null if the base ever returns a
		/// different item type.
		/// </summary>
		public new HaarDetectObjectCollectionItem Add()
		{
			return base.Add() as HaarDetectObjectCollectionItem;
		}

		public void Add( HaarDetectObjectCollectionItem value )
		{
			base.Add( value );
		}

		public void AddRange( HaarDetectObjectCollectionItem[] value )
		{
			base.AddRange( value );
		}

		public void Remove( HaarDetectObjectCollectionItem value )
		{
			base.Remove( value );
		}

		public new void Remove( int index )
		{
			base.Remove( index );
		}

		/// <summary>
		/// Searches the base List, so the result follows that list's IndexOf rules.
		/// </summary>
		public int IndexOf( HaarDetectObjectCollectionItem value )
		{
			return base.List.IndexOf( value );
		}

        /// <summary>
        /// Constructors only forward to the matching base overload; binding to a container or
        /// native handle happens there.
        /// </summary>
        public HaarDetectObjectCollection()
        {
        }

        public HaarDetectObjectCollection( IVclContainer container ) : base( container )
        {
        }

        public HaarDetectObjectCollection( IVclContainer container, string property_name ) : base ( container, property_name )
        {
        }

        public HaarDetectObjectCollection( IVclContainer container, string property_name, HaarDetectObjectCollection other ) : base ( container, property_name, other )
        {
        }

        public HaarDetectObjectCollection( IVclContainer container, IntPtr handle ) : base( container, handle )
        {
        }

        public HaarDetectObjectCollection( IVclContainer container, IntPtr handle, HaarDetectObjectCollection other ) : base( container, handle, other )
        {
        }

        public HaarDetectObjectCollection( IntPtr handle ) : base( handle )
        {
        }

	}
}

namespace Ixvotix.VisionLab
{

	/// <summary>
	/// Collection item for one object class; every constructor finishes with _VCL_InitMembers, so
	/// Objects is never left null after construction.
	/// </summary>
	[Description("Class of detectable objects collection Item.")]
	[ToolboxItem(false)]
	public class HaarDetectObjectClassCollectionItem : BasicDetectObjectClassCollectionItem
	{

		static HaarDetectObjectClassCollectionItem()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLHaarDetectObjectClassCollectionItem", "Ixvotix.VisionLab.HaarDetectObjectClassCollectionItem" );
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Set in every constructor by _VCL_InitMembers and replaced by the Objects setter and by
		/// VCLUpdate.
		/// </summary>
		private HaarDetectObjectCollection __m_VCL_Objects = null;

		[Description("Collection of detectable objects belonging to the class.")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]public virtual HaarDetectObjectCollection Objects
		{
			get
			{
				return __m_VCL_Objects;
			}
			// Order matters: the new collection is built by copying from value before the old one
			// is disposed, so assigning the property its own current collection still copies live
			// data.
			set
			{
				IDisposable a = __m_VCL_Objects;
				Remove_VCL_Child( __m_VCL_Objects );
				__m_VCL_Objects = new HaarDetectObjectCollection( this, "Objects", value );
				VclProperty.DisposeElement( ref a );
			}
		}

		/// <summary>
		/// Tears down the nested collection's storage first, then the item's own.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__m_VCL_Objects.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// When cloning from another item, the nested collection is copied from that item's
		/// Objects; otherwise an empty one is bound under the "Objects" property name.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, HaarDetectObjectClassCollectionItem other )
		{
			if( other != null )
				__m_VCL_Objects = new HaarDetectObjectCollection( this, "Objects", other.Objects );
			else
				__m_VCL_Objects = new HaarDetectObjectCollection( this, "Objects" );
		}

        public HaarDetectObjectClassCollectionItem()
        {
			_VCL_InitMembers( null, null );
        }

        public HaarDetectObjectClassCollectionItem( IVclContainer container ) : base( container )
        {
			_VCL_InitMembers( container, null );
        }

        public HaarDetectObjectClassCollectionItem( IVclContainer container, string property_name ) : base ( container, property_name )
        {
			_VCL_InitMembers( container, null );
        }

        public HaarDetectObjectClassCollectionItem( IVclContainer container, string property_name, HaarDetectObjectClassCollectionItem other ) : base ( container, property_name, other )
        {
			_VCL_InitMembers( container, other );
        }

        public HaarDetectObjectClassCollectionItem( IVclContainer container, IntPtr handle ) : base( container, handle )
        {
			_VCL_InitMembers( container, null );
        }

        public HaarDetectObjectClassCollectionItem( IVclContainer container, IntPtr handle, HaarDetectObjectClassCollectionItem other ) : base( container, handle, other )
        {
			_VCL_InitMembers( container, other );
        }

        public HaarDetectObjectClassCollectionItem( IntPtr handle ) : base( handle )
        {
			_VCL_InitMembers( null, null );
        }

        /// <summary>
        /// Finalizer path runs Dispose(false), which still disposes the nested collection in
        /// __INT_Disposed.
        /// </summary>
        ~HaarDetectObjectClassCollectionItem()
        {
			Dispose( false );
        }

        /// <summary>
        /// Releases the nested collection before the base releases the item itself.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            VclProperty.DisposeElement( ref __m_VCL_Objects );
            base.__INT_Disposed( disposing );
        }

		/// <summary>
		/// After the base refresh, the nested collection is replaced by a fresh one bound under
		/// "Objects" without copying from the old one, which is then disposed.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate();

			IDisposable a = __m_VCL_Objects;
			Remove_VCL_Child( __m_VCL_Objects );
			__m_VCL_Objects = new HaarDetectObjectCollection( this, "Objects" );
			VclProperty.DisposeElement( ref a );
		}
	}
}

namespace Ixvotix.VisionLab.LocalImports
{

	/// <summary>
	/// Native getter/setter for the class item's Objects collection handle.
	/// </summary>
	internal class HaarDetectObjectClassCollectionItem
	{

		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern IntPtr VLHaarDetectObjects_o_TVLHaarDetectObjectClassCollectionItem_o_GetProperty_o_Objects( IntPtr _Instance );
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern void VLHaarDetectObjects_o_TVLHaarDetectObjectClassCollectionItem_o_SetProperty_o_Objects( IntPtr _Instance, [In]IntPtr _Value );
	}


}

namespace Ixvotix.VisionLab
{

	/// <summary>
	/// Same typed-collection pattern as the object collection, one level up: items here are object
	/// classes.
	/// </summary>
	[Editor("HaarDetectObjectClassCollectionCollectionEditor, Ixvotix.VisionLab.Design",typeof(System.Drawing.Design.UITypeEditor))]public class HaarDetectObjectClassCollection : Vcl.VclCollectionProperty<HaarDetectObjectClassCollectionItem>
	{

		static HaarDetectObjectClassCollection()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLHaarDetectObjectClassCollection", "Ixvotix.VisionLab.HaarDetectObjectClassCollection" );
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Factory overloads mirror the class-item constructors, which in turn build each item's
		/// Objects collection.
		/// </summary>
		protected override HaarDetectObjectClassCollectionItem CreateInstance()
		{
			return new HaarDetectObjectClassCollectionItem();
		}

		protected override HaarDetectObjectClassCollectionItem CreateInstance( IntPtr CollectionItem )
		{
			return new HaarDetectObjectClassCollectionItem( CollectionItem );
		}

		protected override HaarDetectObjectClassCollectionItem CreateInstance( IVclContainer container, string property_name, HaarDetectObjectClassCollectionItem other )
		{
			return new HaarDetectObjectClassCollectionItem( container, property_name, other );
		}

		protected override HaarDetectObjectClassCollectionItem CreateInstance( IVclContainer container, IntPtr handle, HaarDetectObjectClassCollectionItem other )
		{
			return new HaarDetectObjectClassCollectionItem( container, handle, other );
		}

		public HaarDetectObjectClassCollectionItem this[int index]
		{
			get
			{
				return GetItem( index );
			}
			set
			{
				SetItem( index, value );
			}
		}

		/// <summary>
		/// Assembly-internal typed access to the base add.
		/// </summary>
		internal HaarDetectObjectClassCollectionItem IntAdd()
		{
			return base.IntAdd();
		}

		public void Insert( int index, HaarDetectObjectClassCollectionItem value )
		{
			base.Insert( index, value );
		}

		public override void Add( int count )
		{
			base.Add( count );
		}

		/// <summary>
		/// Hides the untyped base Add; returns null if the created item is not a
		/// HaarDetectObjectClassCollectionItem.
		/// </summary>
		public new HaarDetectObjectClassCollectionItem Add()
		{
			return base.Add() as HaarDetectObjectClassCollectionItem;
		}

		public void Add( HaarDetectObjectClassCollectionItem value )
		{
			base.Add( value );
		}

		public void AddRange( HaarDetectObjectClassCollectionItem[] value )
		{
			base.AddRange( value );
		}

		public void Remove( HaarDetectObjectClassCollectionItem value )
		{
			base.Remove( value );
		}

		public new void Remove( int index )
		{
			base.Remove( index );
		}

		/// <summary>
		/// Delegates to the base List, so lookups follow that list's equality rules.
		/// </summary>
		public int IndexOf( HaarDetectObjectClassCollectionItem value )
		{
			return base.List.IndexOf( value );
		}

        public HaarDetectObjectClassCollection()
        {
        }

        public HaarDetectObjectClassCollection( IVclContainer container ) : base( container )
        {
        }

        public HaarDetectObjectClassCollection( IVclContainer container, string property_name ) : base ( container, property_name )
        {
        }

        public HaarDetectObjectClassCollection( IVclContainer container, string property_name, HaarDetectObjectClassCollection other ) : base ( container, property_name, other )
        {
        }

        public HaarDetectObjectClassCollection( IVclContainer container, IntPtr handle ) : base( container, handle )
        {
        }

        public HaarDetectObjectClassCollection( IVclContainer container, IntPtr handle, HaarDetectObjectClassCollection other ) : base( container, handle, other )
        {
        }

        public HaarDetectObjectClassCollection( IntPtr handle ) : base( handle )
        {
        }

	}
}

namespace Ixvotix.VisionLab
{

	/// <summary>
	/// Detector component: wraps one native instance, exposes the error event, and owns the
	/// ObjectClasses collection.
	/// </summary>
	[Description("Detects objects by using Haar like features.")]
	[TypeConverter(typeof( Vcl.VCLCopmonentConverter ))]
	[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VisionLab.HaarDetectObjects.bmp" )]
	[Designer("Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design")]
	[ToolboxItem(true)]
	public class HaarDetectObjects : BasicObjectsDetector
	{

		static HaarDetectObjects()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLHaarDetectObjects", "Ixvotix.VisionLab.HaarDetectObjects" );
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// When a native handle already exists, the error dispatcher re-checks its native callback
		/// against the current managed delegate before the base repopulates state.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr hndl = Get_Own_Handle();
			if( hndl != IntPtr.Zero )
			{
				__m_VCL_OnError.Dispatch.CheckReff( hndl, __m_VCL_OnError.Value );
			}
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Pairs the managed multicast delegate (Value) with a dispatcher that keeps the native
		/// OnError callback registered on this component's handle.
		/// </summary>
		private VclEventStorage<Ixvotix.SignalLab.ErrorEvent, LocalImports.HaarDetectObjects.__t_VCL_OnError> __m_VCL_OnError;

		[Description("Occurs on error.")]
		public event Ixvotix.SignalLab.ErrorEvent Error
		{
			// The delegate is combined first so AddReff sees the full handler list; removal
			// updates Value before RemoveReff for the same reason.
			add
			{
				__m_VCL_OnError.Value += value;
				__m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
			}
			remove
			{
				__m_VCL_OnError.Value -= value;
				__m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
			}
		}

		/// <summary>
		/// Rebuilt by _VCL_InitializeDefaults and by the setter; disposed in __INT_Disposed.
		/// </summary>
		private HaarDetectObjectClassCollection __m_VCL_ObjectClasses = null;

		[Description("Collection of classes of objects to be detected.")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]public virtual HaarDetectObjectClassCollection ObjectClasses
		{
			get
			{
				return __m_VCL_ObjectClasses;
			}
			// The copy is built from value before the old collection is disposed, so
			// self-assignment keeps its contents.
			set
			{
				IDisposable a = __m_VCL_ObjectClasses;
				Remove_VCL_Child( __m_VCL_ObjectClasses );
				__m_VCL_ObjectClasses = new HaarDetectObjectClassCollection( this, "ObjectClasses", value );
				VclProperty.DisposeElement( ref a );
			}
		}

		/// <summary>
		/// Collection storage is destroyed before the component's own.
		/// </summary>
		public override void VCL_DestroyIntStorge()
		{
			__m_VCL_ObjectClasses.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
		}

		/// <summary>
		/// Does nothing while m_InUpdate is non-zero; otherwise re-runs setup and, unless called
		/// from AddRange, then destroys internal storage.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					this.VCL_DestroyIntStorge();
			}
		}
        /// <summary>
        /// Parameterless form passes true as from_default and sets up immediately.
        /// </summary>
        public HaarDetectObjects() : base( ( System.ComponentModel.IContainer )null, (System.ComponentModel.IComponent)null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }

        /// <summary>
        /// Raising m_InUpdate during setup makes OpenVcl's third argument equal m_FromDesignMode;
        /// for example with m_InUpdate at 1 and not in design mode, it passes false.
        /// </summary>
        public HaarDetectObjects( System.ComponentModel.IComponent root ) : base( ( System.ComponentModel.IContainer )null, root, false )
        {
            m_InUpdate++;
            _VCL_InitializeDefaults( root != null, false );
            m_InUpdate--;
        }

        /// <summary>
        /// Same counter guard as the root overload; FormInitSection is true only when a container
        /// is supplied.
        /// </summary>
        public HaarDetectObjects( System.ComponentModel.IContainer container ) : base( container, null, false )
        {
            m_InUpdate++;
            _VCL_InitializeDefaults( container != null, false );
            m_InUpdate--;
        }

        /// <summary>
        /// FormInitSection is passed straight through, and with m_InUpdate untouched OpenVcl's
        /// third argument is true when no update is in progress.
        /// </summary>
        public HaarDetectObjects( bool FormInitSection ) : base( ( System.ComponentModel.IContainer )null, (System.ComponentModel.IComponent)null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        /// <summary>
        /// This overload raises m_InLayerUpdate instead of m_InUpdate, so OpenVcl's third argument
        /// stays true when no other update is open.
        /// </summary>
        public HaarDetectObjects( System.ComponentModel.IComponent root, bool FormInitSection ) : base( ( System.ComponentModel.IContainer )null, root, false )
        {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults( root != null, false );
            m_InLayerUpdate--;
        }

        /// <summary>
        /// Performs no setup; a derived type must call _VCL_InitializeDefaults itself.
        /// </summary>
        protected HaarDetectObjects( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }

        private static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }

        /// <summary>
        /// Setup order: obtain the package, open the native instance unless Opened, let the base
        /// finish with Opened true so it does not open again, then attach the error dispatcher and
        /// a fresh ObjectClasses collection.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();
            if( ! Opened )
                OpenVcl( "TVLHaarDetectObjects", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

            base._VCL_InitializeDefaults( FormInitSection, true );
            // A new dispatcher replaces any earlier one each time setup runs.
            __m_VCL_OnError.Dispatch = new LocalImports.HaarDetectObjects.__t_VCL_OnError( this );
            // The old collection is detached and disposed only after its replacement is assigned.
            IDisposable a = __m_VCL_ObjectClasses;
            Remove_VCL_Child( __m_VCL_ObjectClasses );
            __m_VCL_ObjectClasses = new HaarDetectObjectClassCollection( this, "ObjectClasses" );
            VclProperty.DisposeElement( ref a );
        }

        ~HaarDetectObjects()
        {
			Dispose( false );
        }

        /// <summary>
        /// On explicit disposal, native error callbacks are cleared before the dispatcher is
        /// disposed; the collection is released on both explicit and finalizer paths.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            if( disposing )
            {
                IntPtr aHandle = Get_Own_Handle();
                __m_VCL_OnError.Dispatch.ClearReff( aHandle );
                __m_VCL_OnError.Dispatch.Dispose();
                __m_VCL_OnError.Dispatch = null;
            }
            VclProperty.DisposeElement( ref __m_VCL_ObjectClasses );
            base.__INT_Disposed( disposing );
        }
	}
}

namespace Ixvotix.VisionLab.LocalImports
{

	/// <summary>
	/// Native entry points for the detector's ObjectClasses handle and its OnError callback.
	/// </summary>
	internal class HaarDetectObjects
	{

		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern IntPtr VLHaarDetectObjects_o_TVLHaarDetectObjects_o_GetProperty_o_ObjectClasses( IntPtr _Instance );
		[DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]public unsafe static extern void VLHaarDetectObjects_o_TVLHaarDetectObjects_o_SetProperty_o_ObjectClasses( IntPtr _Instance, [In]IntPtr _Value );

		/// <summary>
		/// Binds the shared error-event handler to this component's native OnError setter and
		/// clearer.
		/// </summary>
		internal class __t_VCL_OnError : Ixvotix.SignalLab._TSLErrorEvent_EventHandler_
		{
			public __t_VCL_OnError( object aOwner ):base( aOwner )
			{
			}

			[DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]private static extern IntPtr VLHaarDetectObjects_o_TVLHaarDetectObjects_o_SetProperty_o_OnError( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			[DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]private static extern void VLHaarDetectObjects_o_TVLHaarDetectObjects_o_ClearProperty_o_OnError( IntPtr _Instance );
			/// <summary>
			/// Passes the callback and the instance pointer that native code hands back on each
			/// call.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLHaarDetectObjects_o_TVLHaarDetectObjects_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLHaarDetectObjects_o_TVLHaarDetectObjects_o_ClearProperty_o_OnError( aVCLHandle );
			}
		}
	}


}

namespace Ixvotix.VisionLab
{
	/// <summary>
	/// Event arguments carrying the RealBuffer produced by a HOG computation.
	/// </summary>
	public class HOGComputeNotifyArgs : System.EventArgs
	{
		Ixvotix.SignalLab.RealBuffer _m_AValues;
		public Ixvotix.SignalLab.RealBuffer Values { get { return _m_AValues; } }

		public HOGComputeNotifyArgs( Ixvotix.SignalLab.RealBuffer _a_AValues )
		{
			_m_AValues = _a_AValues;
		}
	}

	/// <summary>
	/// Base handler that forwards native HOG compute callbacks to the managed event; a derived
	/// class supplies the native RegisterDelegate.
	/// </summary>
	public abstract class _TVLHOGComputeNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<HOGComputeNotify>
	{
		public _TVLHOGComputeNotify_EventHandler_( object aOwner ) : base( aOwner )
		{
		}

		/// <summary>
		/// Raises the managed callback with the owner as sender; P1 is not forwarded.
		/// </summary>
		private void Dispatch( object P1, Ixvotix.SignalLab.RealBuffer P2 )
		{
			mCallBack.Invoke( this.mOwner, new HOGComputeNotifyArgs( P2 ) ); 
		}

		/// <summary>
		/// Native callback shape: instance pointer first, then the sender handle and the buffer
		/// interface.
		/// </summary>
		protected delegate void CallbackDelegateType( IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLRealBuffer P2 );
		/// <summary>
		/// Kept in a field so the delegate handed to native code stays reachable and is not
		/// garbage-collected while registered.
		/// </summary>
		private CallbackDelegateType m_Delegate = null;
		/// <summary>
		/// Turns the instance pointer back into its handler through GCHandle.FromIntPtr and wraps
		/// the interface in a RealBuffer before dispatching.
		/// </summary>
		private static void StaticDispatch( IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLRealBuffer P2 )
		{
			((_TVLHOGComputeNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target).Dispatch( P1, new Ixvotix.SignalLab.RealBuffer( P2 ) ); 
		}
		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
		/// <summary>
		/// Dropping the delegate lets the next AddReffInt register a fresh one.
		/// </summary>
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		/// <summary>
		/// Registers at most once while a delegate is held; with a zero handle nothing happens, so
		/// a later call with a valid handle can still register.
		/// </summary>
		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null && aHandle != System.IntPtr.Zero )
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				// The handler's GC handle, converted to a pointer, is the instance value that
				// StaticDispatch later resolves back to this object.
				IntPtr InstancePtr = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, InstancePtr );
			}
		}
	}
}

namespace Ixvotix.VisionLab
{
	/// <summary>
	/// Size subclass whose width and height both default to 8.
	/// </summary>
	[Description("Defines HOG stride size class.")]
	[ToolboxItem(false)]
	public class HOGStrideSize : Ixvotix.VideoLab.Size
	{

		static HOGStrideSize()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLHOGStrideSize", "Ixvotix.VisionLab.HOGStrideSize" );
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// DefaultValue matches the getter's fallback of 8, so the designer serializes only other
		/// values; Width 8 is skipped, Width 16 is written.
		/// </summary>
		[DefaultValue((ushort)8)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override ushort Width
		{
			get
			{
				// Passes 8 as the fallback value for the base getter.
				return base.__VCL_Getter_Width( 8 );
			}
			set
			{
				// Setting is left entirely to the base Size.
				base.Width = value;
			}
		}

		[DefaultValue((ushort)8)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override ushort Height
		{
			get
			{
				// Same fallback of 8 as Width, matching its DefaultValue.
				return base.__VCL_Getter_Height( 8 );
			}
			set
			{
				base.Height = value;
			}
		}

        /// <summary>
        /// Constructors forward to the matching Size overloads; no stride-specific setup.
        /// </summary>
        public HOGStrideSize()
        {
        }

        public HOGStrideSize( IVclContainer container ) : base( container )
        {
        }

        public HOGStrideSize( IVclContainer container, string property_name ) : base ( container, property_name )
        {
        }

        public HOGStrideSize( IVclContainer container, string property_name, HOGStrideSize other ) : base ( container, property_name, other )
        {
        }

        public HOGStrideSize( IVclContainer container, IntPtr handle ) : base( container, handle )
        {
        }

        public HOGStrideSize( IVclContainer container, IntPtr handle, HOGStrideSize other ) : base( container, handle, other )
        {
        }

        public HOGStrideSize( IntPtr handle ) : base( handle )
        {
        }

	}
}
