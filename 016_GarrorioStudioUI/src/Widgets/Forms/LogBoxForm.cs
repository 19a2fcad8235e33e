using System.Windows.Forms;
using Garrorio.Studio.UI.Forms;
using Garrorio.Studio.UI.Widgets.Classes;

namespace Garrorio.Studio.UI.Widgets.Forms
{
    /// <summary>
    /// Dialog that shows the entries of a log box, given as the input parameter, in a larger box of
    /// its own.
    /// </summary>
    public class LogBoxForm : frmBaseDialog
    {
        private ccLogBox logBox;

        public LogBoxForm()
        {
            logBox = new ccLogBox();
            logBox.DoubleClickShowForm = false;
            logBox.Dock = DockStyle.Fill;
            BodyPanel.Controls.Add(logBox);
            btnCancel.Visible = false;
            Width = 600;
            Height = 450;
        }

        protected override void RefreshData()
        {
            logBox.Clear();
            ccLogBox source = InputParameter as ccLogBox;
            if (source == null) return;
            foreach (LogItem item in source.Items)
                logBox.Add(item);
        }
    }
}
