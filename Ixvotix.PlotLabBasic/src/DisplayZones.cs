/*
 * Typed collection of DisplayZone items over BasicDisplayZones. Its CreateInstance overrides give
 * the base DisplayZone objects for each case. These are a fresh item, an item around a native item
 * pointer, or an item built from another item with a container and either a property name or a
 * handle. The remaining members shadow or forward base members with DisplayZone in their
 * signatures. The static constructor pairs TSLDisplayZones with this type.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
namespace Ixvotix.PlotLab {
    /// <summary>
    /// Points the designer at the named zones collection editor.
    /// </summary>
    [Editor("DisplayZonesCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
    public class DisplayZones : Ixvotix.PlotLab.BasicDisplayZones<DisplayZone>
    {
        static DisplayZones()
        {
            TGlobalMap.RegisterVclName("TSLDisplayZones", "Ixvotix.PlotLab.DisplayZones");
        }

        public new static void ____ForceInit____()
        {
        }

        protected override DisplayZone CreateInstance()
        {
            return new DisplayZone();
        }

        protected override DisplayZone CreateInstance(IntPtr CollectionItem)
        {
            return new DisplayZone(CollectionItem);
        }

        protected override DisplayZone CreateInstance(IVclContainer container, string property_name, DisplayZone other)
        {
            return new DisplayZone(container, property_name, other);
        }

        /// <summary>
        /// The handle overload passes container, handle and other through to DisplayZone unchanged.
        /// </summary>
        protected override DisplayZone CreateInstance(IVclContainer container, IntPtr handle, DisplayZone other)
        {
            return new DisplayZone(container, handle, other);
        }

        /// <summary>
        /// Typed indexer that hides the base indexer; reads use GetItem and writes use SetItem.
        /// </summary>
        public new DisplayZone this[int index]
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
        /// Internal shadow of the base IntAdd, visible only inside this assembly.
        /// </summary>
        internal new DisplayZone IntAdd()
        {
            return base.IntAdd();
        }

        public void Insert(int index, DisplayZone value)
        {
            base.Insert(index, value);
        }

        /// <summary>
        /// Kept as an override that only calls the base, so Add(count) behaves as it does in
        /// BasicDisplayZones.
        /// </summary>
        public override void Add(int count)
        {
            base.Add(count);
        }

        public new DisplayZone Add()
        {
            return base.Add();
        }

        public void Add(DisplayZone value)
        {            
            base.Add(value);
        }

        /// <summary>
        /// The whole array is handed to the base in one call.
        /// </summary>
        public void AddRange(DisplayZone[] value)
        {
            base.AddRange(value);
        }

        public void Remove(DisplayZone value)
        {
            base.Remove(value);
        }

        public void Remove(int index)
        {
            base.Remove(index);
        }

        /// <summary>
        /// Searches base.List for the item and returns that list's result.
        /// </summary>
        public int IndexOf(DisplayZone value)
        {
            return base.List.IndexOf(value);
        }

        public DisplayZones() : base()
        {
        }

        public DisplayZones(Vcl.IVclContainer container) : base(container)
        {
        }

        public DisplayZones(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
        }

        public DisplayZones(Vcl.IVclContainer container, string property_name, DisplayZones other) : base(container, property_name, other)
        {
        }
        public DisplayZones(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
        {
        }

        public DisplayZones(Vcl.IVclContainer container, IntPtr handle, DisplayZones other) : base(container, handle, other)
        {
        }

        public DisplayZones(IntPtr handle) : base(handle)
        {
        }
    }
}
