/*
 * Exposes the Ogg comment list as a typed collection of OggCommentItem over the generic VCL
 * collection base. The static constructor records the native-to-managed class name mapping. The
 * CreateInstance overrides make the base build OggCommentItem objects for new items, wrapped
 * native items and copies. The public members forward to the base with the item type fixed, so
 * callers work with OggCommentItem without casts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;

using Vcl;

namespace Ixvotix.AudioLab
{
    [EditorAttribute("OggCommentItemsCollectionEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
    public class OggCommentItems : Vcl.VclCollectionProperty<OggCommentItem>
    {

        static OggCommentItems()
        {
            Vcl.TGlobalMap.RegisterVclName("TALOggCommentItems","Ixvotix.AudioLab.OggCommentItems");
        }
        
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// A parameterless item starts with its own temporary storage, so values set on it are
        /// buffered until it is tied to a native handle.
        /// </summary>
        protected override OggCommentItem CreateInstance()
        {
            return new OggCommentItem();
        }
        /// <summary>
        /// Wraps an existing native collection item by its handle, with no container and no source
        /// item.
        /// </summary>
        protected override OggCommentItem CreateInstance( System.IntPtr CollectionItem)
        {
            return new OggCommentItem(CollectionItem);
        }
        protected override OggCommentItem CreateInstance(IVclContainer container, String property_name, OggCommentItem other)
        {
            return new OggCommentItem(container, property_name, other);
        }
        protected override OggCommentItem CreateInstance(IVclContainer container, System.IntPtr handle, OggCommentItem other)
        {
            return new OggCommentItem(container, handle, other);
        }

        /// <summary>
        /// Hides the base indexer with a typed one; reads and writes still go through the base
        /// GetItem and SetItem.
        /// </summary>
        public new OggCommentItem this[int index]
        {
            get { return base.GetItem(index); }
            set { base.SetItem(index, value); }
        }
        
        internal OggCommentItem IntAdd()
        {
            return base.IntAdd();
        }
        
        public void Insert(int index, OggCommentItem value)
        {
            base.Insert(index, value);
        }

        public override void Add(int count)
        {
            base.Add(count);
        }

        public OggCommentItem Add()
        {
            return base.Add();
        }
        
        public void Add(OggCommentItem value)
        {
            base.Add(value);
        }

        public void AddRange(OggCommentItem[] value)
        {
            base.AddRange(value);
        }

        public void Remove(OggCommentItem value)
        {
            base.Remove(value);
        }

        public void Remove(int index)
        {
            base.Remove(index);
        }

        /// <summary>
        /// Unlike the other members, this searches base.List directly instead of calling a base
        /// collection method.
        /// </summary>
        public int IndexOf(OggCommentItem value)
        {
            return base.List.IndexOf(value);
        }


        public OggCommentItems() : base()
        {
        }

        public OggCommentItems(IVclContainer container) : base(container)
        {
        }

        public OggCommentItems(IVclContainer container, String property_name) : base(container, property_name)
        {
        }

        public OggCommentItems(IVclContainer container, String property_name, OggCommentItems other) : base(container, property_name, other)
        {
        }

        public OggCommentItems(IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
        }

        public OggCommentItems(IVclContainer container, System.IntPtr handle, OggCommentItems other) : base(container, handle, other)
        {
        }

        public OggCommentItems(System.IntPtr handle) : base(handle)
        {
        }

    }
}
