/*
 * Wraps native DMO parameter envelopes and their typed item collections as .NET properties. Each
 * type registers its native class name in a static constructor. Each property either forwards
 * reads and writes to the native object through its handle or, while there is no handle, keeps
 * them in a private buffer. VCL_PopulateStorage takes a snapshot of native values into that
 * buffer, and VCL_PopulateFromStorage writes the buffer back once a handle exists. The float and
 * integer envelopes each own an item collection, which they rebuild when the property is assigned
 * and dispose with the envelope.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;


namespace Ixvotix.AudioLab
{
    /// <summary>
    /// Generic base for the typed envelope item collections; it only passes each construction form
    /// on to VclCollectionProperty, and the element type must be a VclCollectionItem with a public
    /// parameterless constructor.
    /// </summary>
    public class DMOBasicEnvelopeItems<_TMP_TYPE_> : VclCollectionProperty<_TMP_TYPE_> where _TMP_TYPE_ : VclCollectionItem, new()
    {
        /// <summary>
        /// The first group of constructors builds a collection that is unattached, owned by a
        /// container, or named as a container property, optionally copying from another collection
        /// of the same element type.
        /// </summary>
        public DMOBasicEnvelopeItems() : base() {}
        public DMOBasicEnvelopeItems( IVclContainer container ) : base( container ) {}
        public DMOBasicEnvelopeItems( IVclContainer container, string property_name ) : base( container, property_name ) {}
        public DMOBasicEnvelopeItems( IVclContainer container, string property_name, DMOBasicEnvelopeItems<_TMP_TYPE_> other ) : base( container, property_name, other ) {}

        /// <summary>
        /// The handle-based group wraps an existing native collection; the container overloads also
        /// attach it to an owner and can copy from another collection.
        /// </summary>
        public DMOBasicEnvelopeItems( IVclContainer container, IntPtr handle ) : base( container, handle) {}
        public DMOBasicEnvelopeItems( IVclContainer container, IntPtr handle, DMOBasicEnvelopeItems<_TMP_TYPE_> other ) : base( container, handle, other) {}
        public DMOBasicEnvelopeItems( IntPtr handle ) : base(handle) {}
	}

	/// <summary>
	/// Float item collection; the Editor attribute names a design-time collection editor in a
	/// separate design assembly, resolved by that type name string.
	/// </summary>
	[System.ComponentModel.Editor("DMOFloatEnvelopeItemsCollectionEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class DMOFloatEnvelopeItems : DMOBasicEnvelopeItems<DMOFloatEnvelopeItem>
	{
#pragma warning disable 1591

		/// <summary>
		/// Maps the native class name to this .NET type in the global map, so native objects of
		/// that class can be matched to this wrapper.
		/// </summary>
		static DMOFloatEnvelopeItems()
		{
            TGlobalMap.RegisterVclName( "TMLDMOFloatEnvelopeItems", "Ixvotix.AudioLab.DMOFloatEnvelopeItems" );
		}

		/// <summary>
		/// Empty on purpose: calling any static member makes the runtime run the static constructor
		/// first, so callers can force the name registration early.
		/// </summary>
		new public static void ____ForceInit____() {}
#pragma warning restore 1591

		/// <summary>
		/// Hides the base indexer with a typed one; both directions go through the base GetItem and
		/// SetItem, so index range checks are whatever those enforce.
		/// </summary>
		public new DMOFloatEnvelopeItem this[int index]
		{
			get { return GetItem( index); }
			set { SetItem( index, value ); }
		}

		/// <summary>
		/// Typed, assembly-internal view of the base IntAdd, returning the created item as
		/// DMOFloatEnvelopeItem.
		/// </summary>
		internal new DMOFloatEnvelopeItem IntAdd() 
		{
            return base.IntAdd();
		}

		public void Insert( int index, DMOFloatEnvelopeItem value )
		{
			base.Insert( index, value );
		}

		/// <summary>
		/// Override that adds count items through the base; kept so the public surface lists it
		/// next to the typed overloads.
		/// </summary>
		public override void Add( int count )
		{
			base.Add( count );
		}

		/// <summary>
		/// Typed Add overloads: one creates and returns a new item, one appends a given item, one
		/// appends an array; all three delegate to the base.
		/// </summary>
		public new DMOFloatEnvelopeItem Add() { return base.Add(); }
		public void Add( DMOFloatEnvelopeItem value ) { base.Add( value ); }
		public void AddRange( DMOFloatEnvelopeItem[] value ) { base.AddRange( value ); }

		public void Remove( DMOFloatEnvelopeItem value ) { base.Remove( value ); }
		public void Remove( int index ) { base.Remove( index ); }

		/// <summary>
		/// Looks the item up in the base List, so it reports the position reached by that list's
		/// equality search.
		/// </summary>
		public int IndexOf( DMOFloatEnvelopeItem value )		{ return List.IndexOf( value ); }

		/// <summary>
		/// These factory overrides supply DMOFloatEnvelopeItem objects for each construction path
		/// the collection base needs.
		/// </summary>
		protected override DMOFloatEnvelopeItem CreateInstance()
		{
			return new DMOFloatEnvelopeItem();
		}

		/// <summary>
		/// Wraps an existing native collection item handle in a new managed item.
		/// </summary>
		protected override DMOFloatEnvelopeItem CreateInstance( IntPtr CollectionItem)
		{
			return new DMOFloatEnvelopeItem( CollectionItem);
		}

		/// <summary>
		/// Creates an item owned by a container under a property name, copying values from another
		/// item.
		/// </summary>
		protected override DMOFloatEnvelopeItem CreateInstance( IVclContainer container, string property_name, DMOFloatEnvelopeItem other)
		{
			return new DMOFloatEnvelopeItem( container, property_name, other);
		}

		/// <summary>
		/// Same as the previous overload, but binds to an existing native handle instead of a
		/// property name.
		/// </summary>
		protected override DMOFloatEnvelopeItem CreateInstance( IVclContainer container, IntPtr handle, DMOFloatEnvelopeItem other)
		{
			return new DMOFloatEnvelopeItem( container, handle, other);
		}

        /// <summary>
        /// Constructors mirror those of DMOBasicEnvelopeItems, with the copy source typed as
        /// DMOFloatEnvelopeItems.
        /// </summary>
        public DMOFloatEnvelopeItems() : base() {}
        public DMOFloatEnvelopeItems( IVclContainer container ) : base( container ) {}
        public DMOFloatEnvelopeItems( IVclContainer container, string property_name ) : base( container, property_name ) {}
        public DMOFloatEnvelopeItems( IVclContainer container, string property_name, DMOFloatEnvelopeItems other ) : base( container, property_name, other ) {}

        public DMOFloatEnvelopeItems( IVclContainer container, IntPtr handle ) : base( container, handle) {}
        public DMOFloatEnvelopeItems( IVclContainer container, IntPtr handle, DMOFloatEnvelopeItems other ) : base( container, handle, other) {}
        public DMOFloatEnvelopeItems( IntPtr handle ) : base(handle) {}
   }

	/// <summary>
	/// Integer item collection, built the same way as the float collection but typed for
	/// DMOIntegerEnvelopeItem, with its own design-time editor.
	/// </summary>
	[System.ComponentModel.Editor("DMOIntegerEnvelopeItemsCollectionEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class DMOIntegerEnvelopeItems : DMOBasicEnvelopeItems<DMOIntegerEnvelopeItem>
	{
#pragma warning disable 1591

		/// <summary>
		/// Registers the native integer collection class name for this wrapper type.
		/// </summary>
		static DMOIntegerEnvelopeItems()
		{
            TGlobalMap.RegisterVclName( "TMLDMOIntegerEnvelopeItems", "Ixvotix.AudioLab.DMOIntegerEnvelopeItems" );
		}

		new public static void ____ForceInit____() {}
#pragma warning restore 1591

		/// <summary>
		/// Typed indexer over the base GetItem and SetItem.
		/// </summary>
		public new DMOIntegerEnvelopeItem this[int index]
		{
			get { return GetItem( index); }
			set { SetItem( index, value ); }
		}

		internal new DMOIntegerEnvelopeItem IntAdd() 
		{
            return base.IntAdd();
		}

		public void Insert( int index, DMOIntegerEnvelopeItem value )
		{
			base.Insert( index, value );
		}

		public override void Add( int count )
		{
			base.Add( count );
		}

		public new DMOIntegerEnvelopeItem Add() { return base.Add(); }
		public void Add( DMOIntegerEnvelopeItem value ) { base.Add( value ); }
		public void AddRange( DMOIntegerEnvelopeItem[] value ) { base.AddRange( value ); }

		public void Remove( DMOIntegerEnvelopeItem value ) { base.Remove( value ); }
		public void Remove( int index ) { base.Remove( index ); }

		public int IndexOf( DMOIntegerEnvelopeItem value )		{ return List.IndexOf( value ); }

		/// <summary>
		/// Factories that produce DMOIntegerEnvelopeItem objects for the base collection's fresh,
		/// handle-wrapping and copying construction paths.
		/// </summary>
		protected override DMOIntegerEnvelopeItem CreateInstance()
		{
			return new DMOIntegerEnvelopeItem();
		}

		protected override DMOIntegerEnvelopeItem CreateInstance( IntPtr CollectionItem)
		{
			return new DMOIntegerEnvelopeItem( CollectionItem);
		}

		protected override DMOIntegerEnvelopeItem CreateInstance( IVclContainer container, string property_name, DMOIntegerEnvelopeItem other)
		{
			return new DMOIntegerEnvelopeItem( container, property_name, other);
		}

		protected override DMOIntegerEnvelopeItem CreateInstance( IVclContainer container, IntPtr handle, DMOIntegerEnvelopeItem other)
		{
			return new DMOIntegerEnvelopeItem( container, handle, other);
		}

        public DMOIntegerEnvelopeItems() : base() {}
        public DMOIntegerEnvelopeItems( IVclContainer container ) : base( container ) {}
        public DMOIntegerEnvelopeItems( IVclContainer container, string property_name ) : base( container, property_name ) {}
        public DMOIntegerEnvelopeItems( IVclContainer container, string property_name, DMOIntegerEnvelopeItems other ) : base( container, property_name, other ) {}

        public DMOIntegerEnvelopeItems( IVclContainer container, IntPtr handle ) : base( container, handle) {}
        public DMOIntegerEnvelopeItems( IVclContainer container, IntPtr handle, DMOIntegerEnvelopeItems other ) : base( container, handle, other) {}
        public DMOIntegerEnvelopeItems( IntPtr handle ) : base(handle) {}
   }

	/// <summary>
	/// Enumeration item collection, the same pattern again, typed for DMOEnumEnvelopeItem.
	/// </summary>
	[System.ComponentModel.Editor("DMOEnumEnvelopeItemsCollectionEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class DMOEnumEnvelopeItems : DMOBasicEnvelopeItems<DMOEnumEnvelopeItem>
	{
#pragma warning disable 1591

		static DMOEnumEnvelopeItems()
		{
            // Registers the native enum collection class name for this wrapper type.
            TGlobalMap.RegisterVclName( "TMLDMOEnumEnvelopeItems", "Ixvotix.AudioLab.DMOEnumEnvelopeItems" );
		}

		new public static void ____ForceInit____() {}
#pragma warning restore 1591

		public new DMOEnumEnvelopeItem this[int index]
		{
			get { return GetItem( index); }
			set { SetItem( index, value ); }
		}

		internal new DMOEnumEnvelopeItem IntAdd() 
		{
            return base.IntAdd();
		}

		public void Insert( int index, DMOEnumEnvelopeItem value )
		{
			base.Insert( index, value );
		}

		public override void Add( int count )
		{
			base.Add( count );
		}

		public new DMOEnumEnvelopeItem Add() { return base.Add(); }
		public void Add( DMOEnumEnvelopeItem value ) { base.Add( value ); }
		public void AddRange( DMOEnumEnvelopeItem[] value ) { base.AddRange( value ); }

		public void Remove( DMOEnumEnvelopeItem value ) { base.Remove( value ); }
		public void Remove( int index ) { base.Remove( index ); }

		public int IndexOf( DMOEnumEnvelopeItem value )		{ return List.IndexOf( value ); }

		/// <summary>
		/// Factories that produce DMOEnumEnvelopeItem objects for each construction path.
		/// </summary>
		protected override DMOEnumEnvelopeItem CreateInstance()
		{
			return new DMOEnumEnvelopeItem();
		}

		protected override DMOEnumEnvelopeItem CreateInstance( IntPtr CollectionItem)
		{
			return new DMOEnumEnvelopeItem( CollectionItem);
		}

		protected override DMOEnumEnvelopeItem CreateInstance( IVclContainer container, string property_name, DMOEnumEnvelopeItem other)
		{
			return new DMOEnumEnvelopeItem( container, property_name, other);
		}

		protected override DMOEnumEnvelopeItem CreateInstance( IVclContainer container, IntPtr handle, DMOEnumEnvelopeItem other)
		{
			return new DMOEnumEnvelopeItem( container, handle, other);
		}

        public DMOEnumEnvelopeItems() : base() {}
        public DMOEnumEnvelopeItems( IVclContainer container ) : base( container ) {}
        public DMOEnumEnvelopeItems( IVclContainer container, string property_name ) : base( container, property_name ) {}
        public DMOEnumEnvelopeItems( IVclContainer container, string property_name, DMOEnumEnvelopeItems other ) : base( container, property_name, other ) {}

        public DMOEnumEnvelopeItems( IVclContainer container, IntPtr handle ) : base( container, handle) {}
        public DMOEnumEnvelopeItems( IVclContainer container, IntPtr handle, DMOEnumEnvelopeItems other ) : base( container, handle, other) {}
        public DMOEnumEnvelopeItems( IntPtr handle ) : base(handle) {}
   }

	/// <summary>
	/// Boolean item collection, the same pattern again, typed for DMOBooleanEnvelopeItem.
	/// </summary>
	[System.ComponentModel.Editor("DMOBooleanEnvelopeItemsCollectionEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class DMOBooleanEnvelopeItems : DMOBasicEnvelopeItems<DMOBooleanEnvelopeItem>
	{
#pragma warning disable 1591

		static DMOBooleanEnvelopeItems()
		{
            // Registers the native boolean collection class name for this wrapper type.
            TGlobalMap.RegisterVclName( "TMLDMOBooleanEnvelopeItems", "Ixvotix.AudioLab.DMOBooleanEnvelopeItems" );
		}

		new public static void ____ForceInit____() {}
#pragma warning restore 1591

		public new DMOBooleanEnvelopeItem this[int index]
		{
			get { return GetItem( index); }
			set { SetItem( index, value ); }
		}

		internal new DMOBooleanEnvelopeItem IntAdd() 
		{
            return base.IntAdd();
		}

		public void Insert( int index, DMOBooleanEnvelopeItem value )
		{
			base.Insert( index, value );
		}

		public override void Add( int count )
		{
			base.Add( count );
		}

		public new DMOBooleanEnvelopeItem Add() { return base.Add(); }
		public void Add( DMOBooleanEnvelopeItem value ) { base.Add( value ); }
		public void AddRange( DMOBooleanEnvelopeItem[] value ) { base.AddRange( value ); }

		public void Remove( DMOBooleanEnvelopeItem value ) { base.Remove( value ); }
		public void Remove( int index ) { base.Remove( index ); }

		public int IndexOf( DMOBooleanEnvelopeItem value )		{ return List.IndexOf( value ); }

		/// <summary>
		/// Factories that produce DMOBooleanEnvelopeItem objects for each construction path.
		/// </summary>
		protected override DMOBooleanEnvelopeItem CreateInstance()
		{
			return new DMOBooleanEnvelopeItem();
		}

		protected override DMOBooleanEnvelopeItem CreateInstance( IntPtr CollectionItem)
		{
			return new DMOBooleanEnvelopeItem( CollectionItem);
		}

		protected override DMOBooleanEnvelopeItem CreateInstance( IVclContainer container, string property_name, DMOBooleanEnvelopeItem other)
		{
			return new DMOBooleanEnvelopeItem( container, property_name, other);
		}

		protected override DMOBooleanEnvelopeItem CreateInstance( IVclContainer container, IntPtr handle, DMOBooleanEnvelopeItem other)
		{
			return new DMOBooleanEnvelopeItem( container, handle, other);
		}

        public DMOBooleanEnvelopeItems() : base() {}
        public DMOBooleanEnvelopeItems( IVclContainer container ) : base( container ) {}
        public DMOBooleanEnvelopeItems( IVclContainer container, string property_name ) : base( container, property_name ) {}
        public DMOBooleanEnvelopeItems( IVclContainer container, string property_name, DMOBooleanEnvelopeItems other ) : base( container, property_name, other ) {}

        public DMOBooleanEnvelopeItems( IVclContainer container, IntPtr handle ) : base( container, handle) {}
        public DMOBooleanEnvelopeItems( IVclContainer container, IntPtr handle, DMOBooleanEnvelopeItems other ) : base( container, handle, other) {}
        public DMOBooleanEnvelopeItems( IntPtr handle ) : base(handle) {}
   }

}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Platform invoke entry points into the native package for the Enabled property; each takes
	/// the native instance handle as its first argument.
	/// </summary>
	internal class DMOBasicParameterEnvelope
	{
#pragma warning disable 1591

		/// <summary>
		/// SetLastError = true makes the runtime save the thread's last Win32 error after the call,
		/// so Marshal.GetLastWin32Error can read it afterwards.
		/// </summary>
		[DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern bool MLDMOSupport_o_TMLDMOBasicParameterEnvelope_o_GetProperty_o_Enabled( IntPtr _Instance);
		[DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOBasicParameterEnvelope_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value);
#pragma warning restore 1591

	}
}

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Base envelope wrapper holding the Enabled flag, either buffered in managed storage or
	/// forwarded to the native object.
	/// </summary>
	[System.ComponentModel.Description("Abstract base class for DMO parameter envelopes.")]
	[System.ComponentModel.ToolboxItem( false)]
	public class DMOBasicParameterEnvelope : VclProperty
	{
		/// <summary>
		/// Registers the native base envelope class name for this wrapper type.
		/// </summary>
		static DMOBasicParameterEnvelope()
		{
            TGlobalMap.RegisterVclName( "TMLDMOBasicParameterEnvelope", "Ixvotix.AudioLab.DMOBasicParameterEnvelope" );
		}
#pragma warning disable 1591

		new public static void ____ForceInit____() {}
#pragma warning restore 1591

		/// <summary>
		/// Reads go through __VCL_Getter_Enabled with a default of false, so an envelope with
		/// neither buffered nor native state reports false.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Enables/Disables the envelope.")]
		[System.ComponentModel.DefaultValueAttribute(false)]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		public virtual bool Enabled
		{
			get
			{
				return __VCL_Getter_Enabled( false );
			}

			set
			{
                // With no native handle and no buffer yet, a buffer is created so that the write
                // is kept rather than lost.
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                // Whenever a buffer exists, the write lands there and not in native code, even if
                // a handle is already attached; it reaches native code later through
                // VCL_PopulateFromStorage.
                if (__VCL_TMP_Storage__ != null)
                {
                    __VCL_TMP_Storage__.Enabled.Set(value);
                    return;
                }

				// Reached only when there is no buffer, which means a handle exists, so the value
				// is written straight to the native object.
				LocalImports.DMOBasicParameterEnvelope.MLDMOSupport_o_TMLDMOBasicParameterEnvelope_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		}

        /// <summary>
        /// Resolves Enabled in order of priority: an assigned buffered value, then the native
        /// object, then the caller's default. For example, with no handle, after setting Enabled =
        /// true the buffer holds true and that value is returned.
        /// </summary>
        protected bool __VCL_Getter_Enabled(bool _default_value_)
        {
            if (__VCL_TMP_Storage__ != null)
            {
                // A buffer may exist without Enabled ever being assigned; in that case the lookup
                // falls through to the handle or the default.
                if (__VCL_TMP_Storage__.Enabled.IsAssigned())
                    return __VCL_TMP_Storage__.Enabled.Get();
            }

            if (Get_Own_Handle() != IntPtr.Zero)
                return LocalImports.DMOBasicParameterEnvelope.MLDMOSupport_o_TMLDMOBasicParameterEnvelope_o_GetProperty_o_Enabled(Get_Own_Handle());

            // Used when there is no handle and no assigned buffered value.
            return _default_value_;
        }

		/// <summary>
		/// Drops the buffered values without writing them to native code, then lets the base clear
		/// its own storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

        /// <summary>
        /// Buffer for property values while no native object can receive them; each field records
        /// whether it was assigned.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<bool> Enabled;
        }

        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

        /// <summary>
        /// Lets owners and copies check whether this envelope is currently buffering.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Takes a snapshot of native state into a new buffer, so later reads and writes are served
        /// from managed memory; an existing buffer is left untouched.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if (__VCL_TMP_Storage__ == null)
            {
                __T_VCL_TMP_STORAGE__ tmpStorage = new __T_VCL_TMP_STORAGE__();
                if (Get_Own_Handle() != IntPtr.Zero)
                {
                    // The buffer is not yet installed at this point, so this Enabled read goes to
                    // the native object rather than back into the empty buffer.
                    tmpStorage.Enabled.Set(Enabled);
                }
                __VCL_TMP_Storage__ = tmpStorage;
            }

            base.VCL_PopulateStorage(InvalidateHandle);
        }

        /// <summary>
        /// Writes buffered values to the native object once a handle exists; without a handle the
        /// buffer is kept for a later call.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            if (Get_Own_Handle() == IntPtr.Zero)
            {
                // Do Nothing
            }
            else if (__VCL_TMP_Storage__ != null)
            {
                // The buffer is detached before any values are replayed, so the Enabled setter
                // below sees no buffer and calls the native setter instead of writing back into
                // storage.
                __T_VCL_TMP_STORAGE__ tmpStorage = __VCL_TMP_Storage__;
                __VCL_TMP_Storage__ = null;

                // Only values that were actually assigned are replayed; unassigned ones leave the
                // native defaults in place.
                if (tmpStorage.Enabled.IsAssigned())
                {
                    Enabled = tmpStorage.Enabled.Get();
                }
            }

            base.VCL_PopulateFromStorage();
        }

        /// <summary>
        /// Shared constructor step: starts buffering if the owning container buffers, then copies
        /// Enabled from the source envelope, if one is given.
        /// </summary>
        private void _VCL_InitMembers(IVclContainer container, DMOBasicParameterEnvelope other)
        {
            if (container != null && container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if (other != null)
            {
                // A buffered source gives its assigned value only. Otherwise the value is copied
                // through the source's Enabled getter, provided the source reports storage or has
                // a native handle.
                if (other.__VCL_TMP_Storage__ != null)
                {
                    if (other.__VCL_TMP_Storage__.Enabled.IsAssigned())
                        Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
                }
                else if (other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero)
                    Enabled = other.Enabled;
            }

        }

        /// <summary>
        /// A parameterless instance has no handle, so it always starts with a buffer and collects
        /// property writes until it is populated from storage.
        /// </summary>
        public DMOBasicParameterEnvelope() : base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers(null, null);
        }

        /// <summary>
        /// Container-owned instances buffer only if the container does, as decided in
        /// _VCL_InitMembers.
        /// </summary>
        public DMOBasicParameterEnvelope(IVclContainer container) : base(container)
        {
            _VCL_InitMembers(container, null);
        }

        public DMOBasicParameterEnvelope(IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }

        public DMOBasicParameterEnvelope(IVclContainer container, string property_name, DMOBasicParameterEnvelope other) : base(container, property_name, other)
        {
            _VCL_InitMembers(container, other);
        }

        public DMOBasicParameterEnvelope(IVclContainer container, IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }

        public DMOBasicParameterEnvelope(IVclContainer container, IntPtr handle, DMOBasicParameterEnvelope other) : base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }

        /// <summary>
        /// Wraps an existing native envelope; with no container and no source, nothing is buffered
        /// and Enabled reads go to the handle.
        /// </summary>
        public DMOBasicParameterEnvelope(IntPtr handle) : base(handle)
        {
            _VCL_InitMembers(null, null);
        }
    }
}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Native entry points for the float envelope's Envelopes collection, taking and returning
	/// native handles.
	/// </summary>
	internal class DMOFloatParameterEnvelope
	{
#pragma warning disable 1591

		[DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern IntPtr MLDMOSupport_o_TMLDMOFloatParameterEnvelope_o_GetProperty_o_Envelopes( IntPtr _Instance);
		[DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOFloatParameterEnvelope_o_SetProperty_o_Envelopes( IntPtr _Instance, IntPtr _Value);
#pragma warning restore 1591

	}
}

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Float envelope wrapper that adds an owned collection of float envelope items to the base
	/// Enabled flag.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false)]
	[System.ComponentModel.Description("Floating point parameter envelope class.")]
	public class DMOFloatParameterEnvelope : DMOBasicParameterEnvelope
	{
		/// <summary>
		/// Registers the native float envelope class name for this wrapper type.
		/// </summary>
		static DMOFloatParameterEnvelope()
		{
            TGlobalMap.RegisterVclName( "TMLDMOFloatParameterEnvelope", "Ixvotix.AudioLab.DMOFloatParameterEnvelope" );
		}

#pragma warning disable 1591
		new public static void ____ForceInit____() {}
#pragma warning restore 1591

		/// <summary>
		/// Content serialization makes the designer write out the items of the collection, not a
		/// replacement collection object.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Collection of envelope items forming the envelope.")]
		public virtual DMOFloatEnvelopeItems Envelopes
		{
			get
			{
				return __m_VCL_Envelopes;
			}

			set
			{
				// Assignment replaces the owned collection: the old one is kept aside so it can be
				// disposed after its replacement is built.
				IDisposable Old = __m_VCL_Envelopes;
				// Detaches the current collection as a child of this envelope before a new one
				// takes its place.
				Remove_VCL_Child( __m_VCL_Envelopes );
				// The new collection is owned by this envelope under the name "Envelopes" and
				// copies its contents from the assigned value.
				__m_VCL_Envelopes = new DMOFloatEnvelopeItems( this, "Envelopes", value );
                DisposeElement(ref Old);
				// The assigned collection is disposed once its contents are copied, so the caller
				// must not use it after the assignment, and passing null fails here.
				value.Dispose();
			}
		}

		/// <summary>
		/// Owned item collection; created in every constructor through _VCL_InitMembers and
		/// released in __INT_Disposed.
		/// </summary>
		private DMOFloatEnvelopeItems  __m_VCL_Envelopes;

		/// <summary>
		/// The finalizer runs the dispose path with disposing = false, which reaches __INT_Disposed
		/// if it has not already run.
		/// </summary>
		~DMOFloatParameterEnvelope()
		{
			Dispose( false );
		}


		/// <summary>
		/// Releases the owned item collection before the base cleanup runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			DisposeElement(ref __m_VCL_Envelopes);
            base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// Clears buffered state in the child collection first, then in this envelope through the
		/// base.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Envelopes.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

        /// <summary>
        /// Builds the owned collection for every constructor, copying the source envelope's items
        /// when one is given and otherwise starting empty.
        /// </summary>
        private void _VCL_InitMembers(IVclContainer container, DMOFloatParameterEnvelope other)
		{
			if( other != null )
				__m_VCL_Envelopes = new DMOFloatEnvelopeItems ( this, "Envelopes", other.Envelopes );
			else
				__m_VCL_Envelopes = new DMOFloatEnvelopeItems ( this, "Envelopes" );
		}

		/// <summary>
		/// The base constructor runs first and sets up Enabled buffering; this then creates the
		/// collection.
		/// </summary>
		public DMOFloatParameterEnvelope() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public DMOFloatParameterEnvelope(IVclContainer container) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOFloatParameterEnvelope(IVclContainer container, string property_name) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOFloatParameterEnvelope(IVclContainer container, string property_name, DMOFloatParameterEnvelope other) : base( container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}

		public DMOFloatParameterEnvelope(IVclContainer container, IntPtr handle) : base( container, handle)
		{
			_VCL_InitMembers( container, null );
		}

		public DMOFloatParameterEnvelope(IVclContainer container, IntPtr handle, DMOFloatParameterEnvelope other) : base( container, handle, other)
		{
			_VCL_InitMembers( container, other );
		}

		public DMOFloatParameterEnvelope(IntPtr handle) : base( handle)
		{
			_VCL_InitMembers( null, null );
		}

    }

}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Native entry points for the integer envelope's Envelopes collection, taking and returning
	/// native handles.
	/// </summary>
	internal class DMOIntegerParameterEnvelope
	{
#pragma warning disable 1591

		[DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern IntPtr MLDMOSupport_o_TMLDMOIntegerParameterEnvelope_o_GetProperty_o_Envelopes( IntPtr _Instance);
		[DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
		public static extern void MLDMOSupport_o_TMLDMOIntegerParameterEnvelope_o_SetProperty_o_Envelopes( IntPtr _Instance, IntPtr _Value);
#pragma warning restore 1591

	}
}

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Integer envelope wrapper, the same shape as the float envelope but owning a
	/// DMOIntegerEnvelopeItems collection.
	/// </summary>
	[System.ComponentModel.Description("Integer parameter envelope class.")]
	[System.ComponentModel.ToolboxItem( false)]
	public class DMOIntegerParameterEnvelope : DMOBasicParameterEnvelope
	{
		static DMOIntegerParameterEnvelope()
		{
            // Registers the native integer envelope class name for this wrapper type.
            TGlobalMap.RegisterVclName( "TMLDMOIntegerParameterEnvelope", "Ixvotix.AudioLab.DMOIntegerParameterEnvelope" );
		}

#pragma warning disable 1591
		new public static void ____ForceInit____() {}
#pragma warning restore 1591

		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Collection of envelope items forming the envelope.")]
		public virtual DMOIntegerEnvelopeItems Envelopes
		{
			get
			{
				return __m_VCL_Envelopes;
			}

			// Same replace, copy and dispose sequence as the float envelope: the new owned
			// collection copies the value, then the old collection and the passed value are both
			// disposed, so the argument cannot be reused.
			set
			{
				IDisposable Old = __m_VCL_Envelopes;
				Remove_VCL_Child( __m_VCL_Envelopes );
				__m_VCL_Envelopes = new DMOIntegerEnvelopeItems( this, "Envelopes", value );
                DisposeElement(ref Old);
				value.Dispose();
			}
		}

		private DMOIntegerEnvelopeItems  __m_VCL_Envelopes;

		/// <summary>
		/// The finalizer takes the non-disposing path into __INT_Disposed.
		/// </summary>
		~DMOIntegerParameterEnvelope()
		{
			Dispose( false );
		}


		/// <summary>
		/// Disposes the owned integer item collection before the base cleanup.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			DisposeElement(ref __m_VCL_Envelopes);
            base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// Clears buffered state in the child collection first, then in this envelope.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Envelopes.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

        /// <summary>
        /// Creates the owned collection, copying the source envelope's items when one is given and
        /// otherwise starting empty.
        /// </summary>
        private void _VCL_InitMembers(IVclContainer container, DMOIntegerParameterEnvelope other)
		{
			if( other != null )
				__m_VCL_Envelopes = new DMOIntegerEnvelopeItems ( this, "Envelopes", other.Envelopes );
			else
				__m_VCL_Envelopes = new DMOIntegerEnvelopeItems ( this, "Envelopes" );
		}

		public DMOIntegerParameterEnvelope() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public DMOIntegerParameterEnvelope(IVclContainer container) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOIntegerParameterEnvelope(IVclContainer container, string property_name) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public DMOIntegerParameterEnvelope(IVclContainer container, string property_name, DMOIntegerParameterEnvelope other) : base( container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}

		public DMOIntegerParameterEnvelope(IVclContainer container, IntPtr handle) : base( container, handle)
		{
			_VCL_InitMembers( container, null );
		}

		public DMOIntegerParameterEnvelope(IVclContainer container, IntPtr handle, DMOIntegerParameterEnvelope other) : base( container, handle, other)
		{
			_VCL_InitMembers( container, other );
		}

		public DMOIntegerParameterEnvelope(IntPtr handle) : base( handle)
		{
			_VCL_InitMembers( null, null );
		}

    }

}
