/*
 * Typed collection of MultiWaterfallCursor items built on DisplayCursors and used by
 * MultiWaterfall.Cursors. The generic base decides when items are created and calls back into the
 * CreateInstance overloads, which only pick the matching MultiWaterfallCursor constructor: empty,
 * from a native collection item pointer, or as a copy of another cursor bound to a container by
 * property name or by handle. The indexer, Add, Insert and Remove members forward to the base with
 * the cursor type fixed, and the constructors only chain to the matching base constructor.
 */
namespace Ixvotix.PlotLab
{
    [global::System.ComponentModel.Editor("MultiWaterfallCursorsCollectionEditor, Ixvotix.PlotLab.Design", typeof(global::System.Drawing.Design.UITypeEditor))]
    public class MultiWaterfallCursors : 
        Ixvotix.PlotLab.DisplayCursors<Ixvotix.PlotLab.MultiWaterfallCursor>
    {
        /// <summary>
        /// Registers the native name TPLMultiWaterfallCursors for this type when the class is first
        /// used; the empty ____ForceInit____ below exists to trigger it.
        /// </summary>
        static MultiWaterfallCursors()
        {
            Vcl.TGlobalMap.RegisterVclName("TPLMultiWaterfallCursors", "Ixvotix.PlotLab.MultiWaterfallCursors");
        }

        public static void ____ForceInit____()
        {
        }

        protected override Ixvotix.PlotLab.MultiWaterfallCursor CreateInstance()
        {
            return new Ixvotix.PlotLab.MultiWaterfallCursor();
        }

        protected override Ixvotix.PlotLab.MultiWaterfallCursor CreateInstance(System.IntPtr CollectionItem)
        {
            return new Ixvotix.PlotLab.MultiWaterfallCursor(CollectionItem);
        }

        protected override Ixvotix.PlotLab.MultiWaterfallCursor CreateInstance(global::Vcl.IVclContainer container, string property_name, Ixvotix.PlotLab.MultiWaterfallCursor other)
        {
            return new Ixvotix.PlotLab.MultiWaterfallCursor(container, property_name, other);
        }

        protected override Ixvotix.PlotLab.MultiWaterfallCursor CreateInstance(global::Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.PlotLab.MultiWaterfallCursor other)
        {
            return new Ixvotix.PlotLab.MultiWaterfallCursor(container, handle, other);
        }

        public Ixvotix.PlotLab.MultiWaterfallCursor this[int index]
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
        /// Hides the base IntAdd with a typed return and stays internal, so only this assembly can
        /// call it.
        /// </summary>
        internal new Ixvotix.PlotLab.MultiWaterfallCursor IntAdd()
        {
            return base.IntAdd();
        }

        public void Insert(int index, Ixvotix.PlotLab.MultiWaterfallCursor value)
        {
            base.Insert(index, value);
        }

        public override void Add(int count)
        {
            base.Add(count);
        }

        /// <summary>
        /// new hides the base Add() so callers get a MultiWaterfallCursor without a cast.
        /// </summary>
        public new Ixvotix.PlotLab.MultiWaterfallCursor Add()
        {
            return base.Add();
        }

        public void Add(Ixvotix.PlotLab.MultiWaterfallCursor value)
        {
            base.Add(value);
        }

        public void AddRange(Ixvotix.PlotLab.MultiWaterfallCursor[] value)
        {
            base.AddRange(value);
        }

        public void Remove(Ixvotix.PlotLab.MultiWaterfallCursor value)
        {
            base.Remove(value);
        }

        public new void Remove(int index)
        {
            base.Remove(index);
        }

        /// <summary>
        /// Searches the underlying List through IList.IndexOf, so the result follows that list's
        /// equality and is -1 when the cursor is not present.
        /// </summary>
        public int IndexOf(Ixvotix.PlotLab.MultiWaterfallCursor value)
        {
            return ((System.Collections.IList)this.List).IndexOf(value);
        }

        public MultiWaterfallCursors()
        {
        }

        public MultiWaterfallCursors(global::Vcl.IVclContainer container) : 
                base(container)
        {
        }

        public MultiWaterfallCursors(global::Vcl.IVclContainer container, string property_name) : 
                base(container, property_name)
        {
        }

        public MultiWaterfallCursors(global::Vcl.IVclContainer container, string property_name, Ixvotix.PlotLab.MultiWaterfallCursors other) : 
                base(container, property_name, other)
        {
        }

        public MultiWaterfallCursors(global::Vcl.IVclContainer container, System.IntPtr handle) : 
                base(container, handle)
        {
        }

        public MultiWaterfallCursors(global::Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.PlotLab.MultiWaterfallCursors other) : 
                base(container, handle, other)
        {
        }

        public MultiWaterfallCursors(System.IntPtr handle) : 
                base(handle)
        {
        }
    }
}
