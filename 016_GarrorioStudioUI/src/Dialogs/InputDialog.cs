using System.Drawing;
using System.Windows.Forms;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.UI.Dialogs
{
    /// <summary>
    /// Asks for one line of text. The input parameter is the starting text; on Done the text
    /// entered is the output parameter.
    /// </summary>
    public class InputDialog : frmBaseDialog
    {
        private ccTextBox txtInput;

        public InputDialog()
        {
            txtInput = new ccTextBox();
            txtInput.Name = "txtInput";
            txtInput.Font = new Font("Verdana", 14F, FontStyle.Bold);
            txtInput.Dock = DockStyle.Top;
            BodyPanel.Padding = new Padding(10, 40, 10, 10);
            BodyPanel.Controls.Add(txtInput);
            Title = "Enter Value";
            DoneOnEnterKey = true;
        }

        protected override void RefreshData()
        {
            txtInput.Text = InputParameter == null ? string.Empty : InputParameter.ToString();
        }

        protected override bool Save()
        {
            OutputParameter = txtInput.Text;
            return true;
        }
    }
}
