namespace Ixvotix.OpenWireEditor
{
    /// <summary>
    /// Wraps one native item of the editor or of a graph info, as returned by their get_Items.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class TOpenWireEditorItem : Vcl.VclProperty
    {
        public TOpenWireEditorItem(System.IntPtr handle) : base(handle)
        {
        }
    }
}
