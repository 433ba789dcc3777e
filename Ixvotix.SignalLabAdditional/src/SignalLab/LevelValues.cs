/*
 * Exposes a typed collection of LevelValue items on top of VclCollectionProperty, the generic
 * wrapper for a native collection. The static constructor maps the native class name to this type.
 * The CreateInstance overrides let the base class build LevelValue items from a handle, a
 * container or a copy. The public list methods forward to the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.SignalLab
{
    /// <summary>
    /// The editor type is given as a string, so it is resolved by name and this assembly needs no
    /// compile-time reference to the design assembly.
    /// </summary>
    [System.ComponentModel.Editor("LevelValuesCollectionEditor, Ixvotix.SignalLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public class LevelValues : VclCollectionProperty<LevelValue>
    {
        static LevelValues()
        {
            // Runs once, before the first use of the type, and pairs the native class name with
            // this .NET type name in the global map.
            TGlobalMap.RegisterVclName("TSLLevelValues", "Ixvotix.SignalLab.LevelValues");
        }

        /// <summary>
        /// Has no body, but calling it still forces the static constructor to run, so the name
        /// mapping is registered ahead of first use.
        /// </summary>
        public static void ____ForceInit____()
        {
        }


        /// <summary>
        /// These factory overrides are how the base class creates each item as a LevelValue: a new
        /// item, one from an existing native item handle, or a copy of another item placed under a
        /// container by property name or by handle.
        /// </summary>
        protected override LevelValue CreateInstance() { return new LevelValue(); }
        protected override LevelValue CreateInstance(System.IntPtr CollectionItem) { return new LevelValue(CollectionItem); }
        protected override LevelValue CreateInstance(IVclContainer container, string property_name, LevelValue other) { return new LevelValue(container, property_name, other); }
        protected override LevelValue CreateInstance(IVclContainer container, System.IntPtr handle, LevelValue other) { return new LevelValue(container, handle, other); }
        public LevelValue this[int index]
        {
            // The cast narrows GetItem's result to LevelValue.
            get { return (LevelValue)GetItem(index); }
            set { SetItem(index, value); }
        }
        internal LevelValue IntAdd()
        {
            return base.IntAdd();
        }

        public void Insert(int index, LevelValue value)
        {
            base.Insert(index, value);
        }

        public override void Add(int count)
        {
            base.Add(count);
        }

        public LevelValue Add()
        {
            return base.Add();
        }

        public void Add(LevelValue value)
        {
            base.Add(value);
        }

        public void AddRange(LevelValue[] value)
        {
            base.AddRange(value);
        }

        public void Remove(LevelValue value)
        {
            base.Remove(value);
        }

        public void Remove(int index)
        {
            base.Remove(index);
        }

        public int IndexOf(LevelValue value)
        {
            // Unlike the other members, this searches the base class's List directly instead of
            // calling a matching base method.
            return List.IndexOf(value);
        }

        public LevelValues() : base() { }
        public LevelValues(IVclContainer container) : base(container) { }
        public LevelValues(IVclContainer container, string property_name) : base(container, property_name) { }
        public LevelValues(IVclContainer container, string property_name, LevelValues other) : base(container, property_name, other) { }
        public LevelValues(IVclContainer container, System.IntPtr handle) : base(container, handle) { }
        public LevelValues(IVclContainer container, System.IntPtr handle, LevelValues other) : base(container, handle, other) { }
        public LevelValues(System.IntPtr handle) : base(handle) { }
    }
}
