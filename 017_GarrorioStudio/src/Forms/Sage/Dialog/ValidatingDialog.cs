/*
 * A dialog based on frmBaseAutoClose whose only content is a "Validating ... Please wait" caption.
 */
using System.Windows.Forms;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Forms;

namespace Garrorio.Studio.Forms.Sage.Dialog
{
    public partial class ValidatingDialog : frmBaseAutoClose
    {
        
        public ValidatingDialog()
        {
            InitializeComponent();
        }

    }
}
