/*
 * Gives the designer a component whose Refresh property re-selects the stored selection through
 * the selection service each time the property grid reads it. This pushes that selection back to
 * the designer; if no service was given, the read does nothing.
 */
namespace OpenWire
{
	using System.Drawing.Design;
	using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Collections;
         
	public class VclRefreshDesignerComponent : Component
	{
        ICollection	fSelection;
        ISelectionService  fSelectionService;
        
		public VclRefreshDesignerComponent( ICollection ASelection, ISelectionService ASelectionService ) 
		{
            fSelection = ASelection;
            fSelectionService = ASelectionService;
		}
        
        [Browsable( true )]
        public string Refresh
        {
            get 
            {
                if( fSelectionService != null )
                    fSelectionService.SetSelectedComponents( fSelection );
                    
                return "";
            }
        }
        
	}
}
