/*
 * Rejects a combo box with no selection or one below a given index, warns the user and focuses the
 * box.
 */
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.UI.Validators {
    public class ComboBoxValidator:BaseValidator{
    	
    	public bool Check(ccComboBox  cmb, int ValidIndexStart, string Caption) {
            if(cmb.SelectedIndex == -1 || cmb.SelectedIndex < ValidIndexStart) {
                Warn("Please select a vaid " + Caption + "!");
                cmb.Focus();
                return false;
            }
        	return true;	
        }
    }
}
