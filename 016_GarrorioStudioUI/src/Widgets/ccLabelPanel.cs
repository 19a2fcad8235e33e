/*
 * A ccGradientPanel subclass that adds only a components container. The container is created in
 * the constructor and disposed along with the panel, and everything else is inherited from
 * ccGradientPanel.
 */
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets.Core;
using System.ComponentModel;

namespace Garrorio.Studio.UI.Widgets {
    public class ccLabelPanel : ccGradientPanel {
        #region Constructor
        public ccLabelPanel()  {
            InitializeComponent();
        }
        #endregion

        #region Methods
        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
