/*
 * A placeholder component that VCLPinListTypeConverter selects briefly. When the property grid
 * reads its browsable Refresh property, the saved selection is restored, which makes the grid
 * rebuild rows for the original components.
 */
namespace OpenWire
{
    using System.ComponentModel;
    using System.ComponentModel.Design;

  public class VclRefreshDesignerComponent : Component
  {
    private System.Collections.ICollection  fSelection;
    private ISelectionService fSelectionService;

    public VclRefreshDesignerComponent(System.Collections.ICollection   ASelection, ISelectionService   ASelectionService)
    {
       fSelection = ASelection;
       fSelectionService = ASelectionService;
    }

    [Browsable(true)]
    public string Refresh
    {
      get
      {
        if(fSelectionService != null)
          fSelectionService.SetSelectedComponents(fSelection);

        // The displayed value is empty; the point of the read is restoring the selection.
        return "";
      }
    }
  }
}
