/*
 * Typed collection of DisplayEllipticZone items built on BasicDisplayZones. The four
 * CreateInstance overrides supply DisplayEllipticZone objects to the base. These can be fresh
 * items, items built around a native item pointer, or items built from another item. The indexer
 * and the Add, Insert, Remove and IndexOf overloads only narrow the base members to this item
 * type. The static constructor pairs TSLDisplayEllipticZones with this type in TGlobalMap.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
namespace Ixvotix.PlotLab {
    /// <summary>
    /// The designer edits this collection through the named collection editor type.
    /// </summary>
    [Editor("DisplayEllipticZonesCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
    public class DisplayEllipticZones : Ixvotix.PlotLab.BasicDisplayZones<DisplayEllipticZone>
    {
        static DisplayEllipticZones()
        {
            TGlobalMap.RegisterVclName("TSLDisplayEllipticZones", "Ixvotix.PlotLab.DisplayEllipticZones");
        }

        public new static void ____ForceInit____()
        {
        }

        protected override DisplayEllipticZone CreateInstance()
        {
            return new DisplayEllipticZone();
        }
        /// <summary>
        /// Builds an item around the given native item pointer.
        /// </summary>
        protected override DisplayEllipticZone CreateInstance(IntPtr CollectionItem)
        {
            return new DisplayEllipticZone(CollectionItem);
        }
        protected override DisplayEllipticZone CreateInstance(IVclContainer container, string property_name, DisplayEllipticZone other)
        {
            return new DisplayEllipticZone(container, property_name, other);
        }

        protected override DisplayEllipticZone CreateInstance(IVclContainer container, IntPtr handle, DisplayEllipticZone other)
        {
            return new DisplayEllipticZone(container, handle, other);
        }

        /// <summary>
        /// Hides the base indexer with one typed as DisplayEllipticZone; reads go through GetItem
        /// and writes through SetItem.
        /// </summary>
        public new DisplayEllipticZone this[int index]
        {
            get
            {
                return GetItem(index);
            }
            set
            {
                SetItem(index, value);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can add items this way.
        /// </summary>
        internal new DisplayEllipticZone IntAdd()
        {
            return base.IntAdd();
        }

        public void Insert(int index, DisplayEllipticZone value)
        {
            base.Insert(index, value);
        }

        /// <summary>
        /// Adds count items in one call; the override only calls the base.
        /// </summary>
        public override void Add(int count)
        {
            base.Add(count);
        }

        /// <summary>
        /// Returns whatever base.Add returns, typed as DisplayEllipticZone.
        /// </summary>
        public new DisplayEllipticZone Add()
        {
            return base.Add();
        }

        public void Add(DisplayEllipticZone value)
        {            
            base.Add(value);
        }

        public void AddRange(DisplayEllipticZone[] value)
        {
            base.AddRange(value);
        }

        public void Remove(DisplayEllipticZone value)
        {
            base.Remove(value);
        }

        public void Remove(int index)
        {
            base.Remove(index);
        }

        /// <summary>
        /// Searches base.List for the given item and returns that list's answer unchanged.
        /// </summary>
        public int IndexOf(DisplayEllipticZone value)
        {
            return base.List.IndexOf(value);
        }

        /// <summary>
        /// The constructor overloads mirror the base's and add no state.
        /// </summary>
        public DisplayEllipticZones() : base()
        {
        }

        public DisplayEllipticZones(Vcl.IVclContainer container) : base(container)
        {
        }

        public DisplayEllipticZones(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
        }

        public DisplayEllipticZones(Vcl.IVclContainer container, string property_name, DisplayEllipticZones other) : base(container, property_name, other)
        {
        }
        public DisplayEllipticZones(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
        {
        }

        public DisplayEllipticZones(Vcl.IVclContainer container, IntPtr handle, DisplayEllipticZones other) : base(container, handle, other)
        {
        }

        public DisplayEllipticZones(IntPtr handle) : base(handle)
        {
        }
    }
}
