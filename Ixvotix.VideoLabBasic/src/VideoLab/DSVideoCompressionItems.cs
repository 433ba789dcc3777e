/*
 * Provides a typed collection of video compression items and a settings object that owns one such
 * collection. DSVideoCompressionItems supplies factories that build a DSVideoCompressionItem for
 * each construction mode, plus typed wrappers for indexing, adding, inserting and removing; among
 * these, only Insert and Add(value) raise OnChange. DSVideoCompression keeps one collection as a
 * child named Compressions. It rebuilds the collection when Compressions is assigned, copies it
 * from another instance at construction, forwards storage teardown to it and disposes it along
 * with itself. GetCompressorList asks the native object to fill a caller's string list.
 */
using System;
using System.Collections.Generic;

using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[System.ComponentModel.Editor("DSVideoCompressionItemsCollectionEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
	public class DSVideoCompressionItems : Ixvotix.AudioLab.DSCompressionItems<DSVideoCompressionItem>
    {
        /// <summary>
        /// Maps the VCL collection class name to this managed type name.
        /// </summary>
        static DSVideoCompressionItems()
        {
            TGlobalMap.RegisterVclName("TVLDSVideoCompressionItems", "Ixvotix.VideoLab.DSVideoCompressionItems");
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Raised with null event data, and only after an item is inserted or added singly through
        /// the methods below.
        /// </summary>
        public event EventHandler OnChange;

        /// <summary>
        /// Builds an item that starts with its own buffered storage, because that is what the
        /// parameterless item constructor does.
        /// </summary>
        protected override DSVideoCompressionItem CreateInstance()
        {
            return new DSVideoCompressionItem();
        }

        /// <summary>
        /// Wraps an existing native collection item given by its handle.
        /// </summary>
        protected override DSVideoCompressionItem CreateInstance(IntPtr CollectionItem)
        {
            return new DSVideoCompressionItem(CollectionItem);
        }

        /// <summary>
        /// Passes other through, so the new item copies that item's assigned or native settings.
        /// </summary>
        protected override DSVideoCompressionItem CreateInstance(IVclContainer container, string property_name, DSVideoCompressionItem other)
        {
            return new DSVideoCompressionItem(container, property_name, other);
        }

        protected override DSVideoCompressionItem CreateInstance(IVclContainer container, IntPtr handle, DSVideoCompressionItem other)
        {
            return new DSVideoCompressionItem(container, handle, other);
        }

		/// <summary>
		/// Hides the base indexer with a typed one; reads go to the base GetItem and writes to the
		/// base SetItem.
		/// </summary>
		public new DSVideoCompressionItem this[int index]
        {
			get
			{
                    return base.GetItem(index);
			}
			set
			{
					base.SetItem(index, value);
			}
        }

        /// <summary>
        /// Exposes the base IntAdd inside this assembly with the item type.
        /// </summary>
        internal new DSVideoCompressionItem IntAdd()
        {
            return base.IntAdd();
        }

        /// <summary>
        /// OnChange is raised after the base insert returns, so handlers see the item already in
        /// place; if the base call throws, no event fires.
        /// </summary>
        public void Insert(int index, DSVideoCompressionItem value)
        {
            base.Insert(index, value);
            if((OnChange != null))
                OnChange(this, null);
        }

        /// <summary>
        /// Adds count items through the base without raising OnChange.
        /// </summary>
        public override void Add(int count)
        {
            base.Add(count);
        }

        public new DSVideoCompressionItem Add()
        {
            return base.Add();
        }

        /// <summary>
        /// Unlike Add(), AddRange and the Remove overloads, this raises OnChange after the base add
        /// returns.
        /// </summary>
        public void Add(DSVideoCompressionItem value)
        {
            base.Add(value);
            if((OnChange != null))
                OnChange(this, null);
        }

        public void AddRange(DSVideoCompressionItem[] value)
        {
            base.AddRange(value);
        }

        public void Remove(DSVideoCompressionItem value)
        {
            base.Remove(value);
        }

        public void Remove(int index)
        {
            base.Remove(index);
        }

        public int IndexOf(DSVideoCompressionItem value)
        {
            return List.IndexOf(value);
        }

        public DSVideoCompressionItems() : base()
        {
        }

        public DSVideoCompressionItems(IVclContainer container) : base(container)
        {
        }

		public DSVideoCompressionItems( IVclContainer container, string property_name ) : base( container, property_name )
        {
        }

        public DSVideoCompressionItems(IVclContainer container, string property_name, DSVideoCompressionItems other) : base(container, property_name, other)
        {
        }

        public DSVideoCompressionItems(IVclContainer container, IntPtr handle) : base(container, handle)
        {
        }

        public DSVideoCompressionItems(IVclContainer container, IntPtr handle, DSVideoCompressionItems other) : base(container, handle, other)
        {
        }

        public DSVideoCompressionItems(IntPtr handle) : base(handle)
        {
        }
	}

	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Video compression settings class to be used by a DirectShow component such as TVLDSVideoLogger.")]
	public class DSVideoCompression : DisabledPersistent
    {
        static DSVideoCompression()
        {
            TGlobalMap.RegisterVclName("TVLDSVideoCompression", "Ixvotix.VideoLab.DSVideoCompression");
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Owned child collection; it is replaced on assignment and disposed with this object.
        /// </summary>
        private  DSVideoCompressionItems __m_VCL_Compressions;

		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Collection of TVLDSVideoCompressionItem.")]
        public virtual DSVideoCompressionItems Compressions
        {
            get
            {
                return __m_VCL_Compressions;
            }
            // Builds a new collection from value under this object, disposes the old collection,
            // then disposes value itself. The caller's collection must therefore not be null and
            // must not be used after the assignment.
            set
            {
                IDisposable vOldValue = __m_VCL_Compressions;
                Remove_VCL_Child(__m_VCL_Compressions);
                __m_VCL_Compressions = new DSVideoCompressionItems(this, "Compressions", value);
                VclProperty.DisposeElement(ref vOldValue);
                value.Dispose();
            }
        }

        /// <summary>
        /// Returns the native call's result. ADevicesList must be non-null because its handle is
        /// read before the call, and the list itself is filled on the native side.
        /// </summary>
        public bool GetCompressorList(Strings ADevicesList)
        {
            return LocalImports.DSVideoCompression.VLDSCompression_o_TVLDSVideoCompression_o_Method_o_GetCompressorList_o_TStrings(Get_Own_Handle(), ADevicesList.Get_VCL_Handle());
        }

        /// <summary>
        /// Tears down the collection's storage before the base's own.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __m_VCL_Compressions.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// With another instance, the new collection copies that instance's Compressions; otherwise
        /// it starts empty.
        /// </summary>
        private void _VCL_InitMembers(IVclContainer container, DSVideoCompression other)
        {
            if(other != null)
            {
                __m_VCL_Compressions = new DSVideoCompressionItems(this, "Compressions", other.Compressions);
                return;
            }

            __m_VCL_Compressions = new DSVideoCompressionItems(this, "Compressions");
        }

        public DSVideoCompression() : base()
        {
            _VCL_InitMembers(null, null);
        }

        public DSVideoCompression(IVclContainer container) : base(container)
        {
            _VCL_InitMembers(container, null);
        }

		public DSVideoCompression( IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers(container, null);
        }

        public DSVideoCompression(IVclContainer container, string property_name, DSVideoCompression other) : base(container, property_name, other)
        {
			_VCL_InitMembers(container, other);
        }

        public DSVideoCompression(IVclContainer container, IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }

        public DSVideoCompression(IVclContainer container, IntPtr handle, DSVideoCompression other) : base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }

        public DSVideoCompression(IntPtr handle) : base(handle)
        {
            _VCL_InitMembers(null, null);
        }

		~DSVideoCompression()
        {
            Dispose(false);
        }

        /// <summary>
        /// Disposes the owned collection before the base cleanup runs.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            VclProperty.DisposeElement(ref __m_VCL_Compressions);
			base.__INT_Disposed(disposing);
        }
	}
}
