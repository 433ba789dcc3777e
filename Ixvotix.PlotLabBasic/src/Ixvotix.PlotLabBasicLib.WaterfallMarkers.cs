/*
 * Exposes a native waterfall marker list as a typed collection of DisplayMarker over
 * DisplayMarkers. The factory overrides return DisplayMarker instances built by the matching
 * constructor, and the public list methods forward to the base collection. AddAt alone calls the
 * native library directly, creating a marker at given coordinates and wrapping the returned item
 * pointer.
 */
namespace Ixvotix.PlotLab
{
    [System.ComponentModel.Editor("WaterfallMarkersCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public class WaterfallMarkers : Ixvotix.PlotLab.DisplayMarkers<Ixvotix.PlotLab.DisplayMarker>
    {
        static WaterfallMarkers()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLWaterfallMarkers", "Ixvotix.PlotLab.WaterfallMarkers");
        }
        /// <summary>
        /// Hides the inherited static method, so calling it on this type forces this type's static
        /// constructor and name registration.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }

        /// <summary>
        /// Each CreateInstance override builds a DisplayMarker using the constructor with the same
        /// parameters.
        /// </summary>
        protected override DisplayMarker CreateInstance()
        {
            return new DisplayMarker();
        }

        protected override DisplayMarker CreateInstance(System.IntPtr CollectionItem)
        {
            return new DisplayMarker(CollectionItem);
        }

        protected override DisplayMarker CreateInstance(Vcl.IVclContainer container, string property_name, DisplayMarker other)
        {
            return new DisplayMarker(container, property_name, other);
        }

        protected override DisplayMarker CreateInstance(Vcl.IVclContainer container, System.IntPtr handle, DisplayMarker other)
        {
            return new DisplayMarker(container, handle, other);
        }

        /// <summary>
        /// Reads go through GetItem and writes through base.SetItem, with the index passed as
        /// given.
        /// </summary>
        public DisplayMarker this[int index]
        {
            get
            {
                return GetItem(index);
            }
            set
            {
                base.SetItem(index, value);
            }
        }

        internal DisplayMarker IntAdd()
        {
            return base.IntAdd();
        }

        public void Insert(int index, DisplayMarker value)
        {
            base.Insert(index, value);
        }

        public override void Add(int count)
        {
            base.Add(count);
        }

        public DisplayMarker Add()
        {
            return base.Add();
        }

        public void Add(DisplayMarker value)
        {
            base.Add(value);
        }

        public void AddRange(DisplayMarker[] value)
        {
            base.AddRange(value);
        }

        public void Remove(DisplayMarker value)
        {
            base.Remove(value);
        }

        public void Remove(int index)
        {
            base.Remove(index);
        }

        /// <summary>
        /// Searches base.List, so the result follows that list's equality and ordering.
        /// </summary>
        public int IndexOf(DisplayMarker value)
        {
            return base.List.IndexOf(value);
        }

        /// <summary>
        /// Asks the native list, through its handle, to create a marker at (X, Y). It then wraps
        /// the returned native item pointer in a new DisplayMarker. This path does not go through
        /// base.Add.
        /// </summary>
        public DisplayMarker AddAt(double X, double Y)
        {
            return new DisplayMarker(Ixvotix.PlotLab.LocalImports.WaterfallMarkers.SLWaterfall_o_TSLWaterfallMarkers_o_Method_o_AddAt_o_Real_o_Real(Get_Own_Handle(), X, Y));
        }

        public WaterfallMarkers() : base()
        {
        }

        public WaterfallMarkers(Vcl.IVclContainer container) : base(container)
        {
        }

        public WaterfallMarkers(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
        }

        public WaterfallMarkers(Vcl.IVclContainer container, string property_name, WaterfallMarkers other) : base(container, property_name, other)
        {
        }

        public WaterfallMarkers(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
        }

        public WaterfallMarkers(Vcl.IVclContainer container, System.IntPtr handle, WaterfallMarkers other) : base(container, handle, other)
        {
        }

        public WaterfallMarkers(System.IntPtr handle) : base(handle)
        {
        }
    }
}
