// copies: built elsewhere. VclWindowService is built from its copy in
// Ixvotix.SignalLabBasic/src/Ixvotix/SignalLab/Native/SLBasicGenericInt/SignalLab.Generated.Design.cs.
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Vcl
{
//------------------------------------
    internal class VclWindowService : IWindowsFormsEditorService
    {
        IUIService  fUIService;
        VclComponentDesignerImpl	fDesigner;
        
        public VclWindowService(IUIService aUIService, VclComponentDesignerImpl aDesigner)
        {
            fUIService = aUIService;
            fDesigner = aDesigner;
        }

        /// <summary>
        /// Both drop-down members are empty because this service shows its editors as modal
        /// dialogs.
        /// </summary>
        public virtual void   CloseDropDown()
        {
              // Do nothing, because our drop down is modal
        }
        public virtual void   DropDownControl(Control control)
        {
              // Do nothing, because this drops down a modal dialog 
        }
        public virtual DialogResult ShowDialog(Form dialog)
        {
            // The dialog is shown modally, owned by the host's dialog owner window.
            DialogResult	ButtonResult = dialog.ShowDialog( fUIService.GetDialogOwnerWindow() );
              // Let everyone know the component has changed.
              if( ButtonResult != DialogResult.Cancel && ButtonResult != DialogResult.Abort )
                fDesigner.OnModify();

              // Any result other than Cancel or Abort counts as a change and is reported through
              // the designer implementation before the result is returned.
              return ButtonResult;
          }
    }
}
