/*
 * A typed collection of DrawMarker items is registered under the VCL name TVLDrawMarkers. The
 * CreateInstance overrides let the base collection build DrawMarker objects for each construction
 * path: a new item, a wrap of a native item handle, or a copy from another marker by property name
 * or by handle. The indexer and the Add, Insert, Remove and IndexOf members forward to the base,
 * casting its results to DrawMarker. The constructors mirror the base ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.VideoLab
{
    [Editor("DrawMarkersCollectionEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
    public class DrawMarkers : VclCollectionProperty<DrawMarker>
	{
		static DrawMarkers()
		{
            TGlobalMap.RegisterVclName("TVLDrawMarkers", "Ixvotix.VideoLab.DrawMarkers");
		}

		public static void ____ForceInit____()
		{
		}

        /// <summary>
        /// Called by the base when it needs a fresh item.
        /// </summary>
        protected override DrawMarker CreateInstance()
        {
            return new DrawMarker();
        }

        /// <summary>
        /// Wraps an existing native collection item instead of creating a new one.
        /// </summary>
        protected override DrawMarker CreateInstance(IntPtr CollectionItem)
        {
            return new DrawMarker(CollectionItem);
        }

        protected override DrawMarker CreateInstance(IVclContainer container, string property_name, DrawMarker other)
        {
            return new DrawMarker(container, property_name, other);
        }

        protected override DrawMarker CreateInstance(IVclContainer container, IntPtr handle, DrawMarker other)
        {
            return new DrawMarker(container, handle, other);
        }

        /// <summary>
        /// The getter casts the base item, so a non-DrawMarker stored by the base would raise an
        /// InvalidCastException.
        /// </summary>
        public new DrawMarker this[Int32 index]
        {
            get
            {
                return (DrawMarker)base.GetItem(index);
            }

            set
            {
                base.SetItem(index, value);
            }
        }

        /// <summary>
        /// Internal and typed; returns the item the base adds.
        /// </summary>
        internal new DrawMarker IntAdd()
        {
            return (DrawMarker)base.IntAdd();
        }

        public new void Insert(Int32 index, DrawMarker value)
        {
            base.Insert(index, value);
        }

        /// <summary>
        /// Overridden only to forward; adds count items through the base.
        /// </summary>
        public override void Add(int count)
        {
            base.Add(count);
        }

        public new DrawMarker Add()
        {
            return (DrawMarker)base.Add();
        }

        public void Add(DrawMarker value)
        {
            base.Add(value);
        }

        public new void AddRange(DrawMarker[] value)
        {
            base.AddRange(value);
        }

        public void Remove(DrawMarker value)
        {
            base.Remove(value);
        }

        public new void Remove(Int32 index)
        {
            base.Remove(index);
        }

        /// <summary>
        /// Searches base.List, returning -1 when the marker is absent.
        /// </summary>
        public Int32 IndexOf(DrawMarker value)
        {
            return base.List.IndexOf(value);
        }

		public DrawMarkers() : base()
		{
		}

		public DrawMarkers(IVclContainer container) : base(container)
		{
		}

		public DrawMarkers(IVclContainer container, string property_name) : base(container, property_name)
		{
		}

		public DrawMarkers(IVclContainer container, string property_name, DrawMarkers other) : base(container, property_name, other)
		{
		}

		public DrawMarkers(IVclContainer container, IntPtr handle) : base(container, handle)
		{
		}

		public DrawMarkers(IVclContainer container, IntPtr handle, DrawMarkers other) : base(container, handle, other)
		{
		}

		public DrawMarkers(IntPtr handle) : base(handle)
		{
		}
    }
}
