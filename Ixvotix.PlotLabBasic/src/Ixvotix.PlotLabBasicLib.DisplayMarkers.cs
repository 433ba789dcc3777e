/*
 * Declares a generic collection property whose items must derive from Vcl.VclCollectionItem and
 * have a parameterless constructor. Each constructor passes its arguments unchanged to
 * Vcl.VclCollectionProperty, so all storage and handle behaviour comes from that base.
 */
namespace Ixvotix.PlotLab
{
    /// <summary>
    /// WaterfallMarkers closes this over DisplayMarker. The new() constraint lets the base create
    /// items without arguments.
    /// </summary>
    public class DisplayMarkers<_TMP_TYPE_> : Vcl.VclCollectionProperty<_TMP_TYPE_> where _TMP_TYPE_ : Vcl.VclCollectionItem, new()
    {
        public DisplayMarkers() : base()
        {
        }

        public DisplayMarkers(Vcl.IVclContainer container) : base(container)
        {
        }

        public DisplayMarkers(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
        }

        public DisplayMarkers(Vcl.IVclContainer container, string property_name, DisplayMarkers<_TMP_TYPE_> other) : base(container, property_name, other)
        {
        }

        public DisplayMarkers(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
        }

        public DisplayMarkers(Vcl.IVclContainer container, System.IntPtr handle, DisplayMarkers<_TMP_TYPE_> other) : base(container, handle, other)
        {
        }

        public DisplayMarkers(System.IntPtr handle) : base (handle)
        {
        }
    }
}
