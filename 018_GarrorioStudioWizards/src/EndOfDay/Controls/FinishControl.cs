using System.Windows.Forms;

namespace Garrorio.Studio.Wizards.EndOfDay.Controls
{
    /// <summary>
    /// The summary of the expenses and bank transfers the wizard will save.
    /// </summary>
    public partial class FinishControl : UserControl
    {
        public FinishControl()
        {
            InitializeComponent();
        }
    }
}
