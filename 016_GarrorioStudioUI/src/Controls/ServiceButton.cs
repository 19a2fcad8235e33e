/*
 * A user control that pairs an image button with a caption label below it; a click on either
 * raises the single ServiceClicked event with the control itself as sender. ServiceName writes the
 * label, while Text reads and writes the button caption.
 */
using System;
using System.Windows.Forms;
using Draroria.Empire.Utility;
using Garrorio.Studio.BusinessLogic;
using Garrorio.Studio.UI.Validators;
using Garrorio.Studio.UI.Dialogs;
using Garrorio.Studio.Entity;
using Garrorio.Studio.UI.Controls.RosterMVC.Classes;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Widgets.Core;
using Garrorio.Studio.UI.Widgets.Resources;
using Garrorio.Studio.UI.Widgets.Classes;
using Garrorio.Studio.UI.Themes;
using Draroria.Empire.Biometrics;

namespace Garrorio.Studio.UI.Controls
{
    public partial class ServiceButton : UserControl
    {
        #region Fields
        #endregion

        public event EventHandler ServiceClicked;

        public string ServiceName
        {
            set { lblService.Text = value; }
        }

        public Theme Theme
        {
            set { BtnService.Theme = value; }
        }

        public override string Text
        {
            get { return BtnService.Caption; }
            set { BtnService.Caption = value; }
        }

        public ServiceButton()
        {
            InitializeComponent();

            // Switches off the font-based auto scaling that InitializeComponent set, so the
            // control keeps its designed size.
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = false;
        }

        private void BtnService_Click(object sender, EventArgs e)
        {
            // The sender is replaced by this control, so handlers see the ServiceButton rather
            // than the inner button.
            if (ServiceClicked != null)
                ServiceClicked(this, e);
        }

        private void lblService_Click(object sender, EventArgs e)
        {
            if (ServiceClicked != null)
                ServiceClicked(this, e);
        }
    }
}
