/*
 * Base for config forms that show a list in a grid. RefreshData first rebuilds GridList through
 * the RefreshGridList hook, then hands it to the grid returned by GetGrid.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Garrorio.Studio.UI.Widgets;

namespace Garrorio.Studio.UI.Forms {
    public partial class frmBaseConfigListContent : frmBaseConfigContent {
        protected IList GridList = new ArrayList();

        public frmBaseConfigListContent() {
            InitializeComponent();
        }

        protected override void RefreshData() {
            RefreshGridList();
            ccGridView Grid = GetGrid();
            // A subclass must override GetGrid, because the base returns null and refreshing would
            // then throw.
            if(Grid == null) throw new ApplicationException("Grid cannot be null!");
            Grid.RefreshRows(GridList);
        }

        protected virtual ccGridView GetGrid() {
            return null;
        }

        protected virtual void RefreshGridList() {

        }
    }
}
