/*
 * Keeps the list of available colour schemes and tracks the current one, and pushes a scheme onto
 * a control tree. ApplyTheme visits a control and its nested controls and picks one IThemeProvider
 * getter for each by widget type. For panels, plain buttons and grids it then calls the provider's
 * matching Apply hook. For grids, list boxes, combo boxes and tree-list views it also sets fixed
 * Calibri fonts and row or header heights itself. Schemes are looked up by their GetId string.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Draroria.Empire.Utility;
using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Widgets.TreeListView;

namespace Garrorio.Studio.Themes
{
    public class ThemeManager
    {
        /// <summary>
        /// The constructor fills this list in registration order, and GetThemeById returns the
        /// first match in that order.
        /// </summary>
        private IList<IThemeProvider> Themes = new List<IThemeProvider>();
        private IThemeProvider currentTheme;
        /// <summary>
        /// This is an instance of its own, separate from the SeaWeil that the constructor adds to
        /// Themes. So GetThemeById("SeaWeil") returns a different object than DefaultTheme.
        /// </summary>
        private IThemeProvider defaultTheme = new SeaWeil() ;

        public ThemeManager()
        {
            Themes.Clear();
            Themes.Add(new GarrorioSeanette());
            Themes.Add(new SeaWeil());
            Themes.Add(new RedWar());
        }

        public IThemeProvider DefaultTheme
        {
            get { return defaultTheme; }
            set { defaultTheme = value; }
        }

        public IThemeProvider CurrentTheme
        {
            // Reading while the value is unset stores DefaultTheme as current. Setting null makes
            // the next read fall back again, and if DefaultTheme is also null the getter returns
            // null.
            get { if (currentTheme == null) currentTheme = DefaultTheme; return currentTheme; }
            set { currentTheme = value; }
        }

        /// <summary>
        /// Gives the control and every control inside it the scheme's theme for its kind, then
        /// lets the scheme and the settings below adjust buttons, panels, grids, lists and trees.
        /// </summary>
        public void ApplyTheme(Control control, IThemeProvider theme)
        {
            // The root control gets its theme first, then each control that
            // GeneralUtils.GetControlsRecursively returns for it.
            ApplyThemeToControl(control, theme);
            foreach (Control child in GeneralUtils.GetControlsRecursively(control))
                ApplyThemeToControl(child, theme);
            // Invalidate(true) repaints the root and its child controls so the new colours are
            // drawn.
            control.Invalidate(true);
        }

        /// <summary>
        /// The more specific widget types are tested before the types they derive from. Log box
        /// rows (ccCustomPanel) keep the colours of their entry type.
        /// </summary>
        private void ApplyThemeToControl(Control control, IThemeProvider theme)
        {
            // Only the first matching branch runs, so each control gets at most one theme. A
            // control of a type not listed here keeps whatever theme it had.
            if (control is ccCustomPanel)
                return;
            else if (control is ccTitlePanel)
                (control as ccTitlePanel).Theme = theme.GetTitlePanelTheme();
            else if (control is ccWorkAreaPanel)
                (control as ccWorkAreaPanel).Theme = theme.GetWorkAreaTheme();
            else if (control is ccLabelPanel)
                (control as ccLabelPanel).Theme = theme.GetLabelPanelTheme();
            else if (control is ccGradientPanel)
            {
                (control as ccGradientPanel).Theme = theme.GetPanelTheme();
                // The hook runs after the theme is assigned, so a scheme's panel settings apply on
                // top of it.
                theme.ApplyPanelSettings(control as ccGradientPanel);
            }
            else if (control is ccOutlookHeaderButton)
                (control as ccButton).Theme = theme.GetCommandBarHeaderButtonTheme();
            else if (control is ccOutlookButton)
                (control as ccButton).Theme = theme.GetCommandBarButtonTheme();
            else if (control is ccButton)
            {
                (control as ccButton).Theme = theme.GetButtonTheme();
                theme.ApplyButtonSettings(control as ccButton);
            }
            else if (control is ccGridView)
            {
                (control as ccGridView).Theme = theme.GetGridTheme();
                // The manager's grid defaults run before the scheme's hook, so anything the scheme
                // sets wins.
                ApplyGridSettings(control as ccGridView);
                theme.ApplyGridSettings(control as ccGridView);
            }
            else if (control is ccTreeListView)
            {
                (control as ccTreeListView).Theme = theme.GetGridTheme();
                ApplyTreeViewSettings(control as ccTreeListView);
            }
            else if (control is ccTreeView)
                (control as ccTreeView).Theme = theme.GetGridTheme();
            else if (control is ccListBox)
            {
                (control as ccListBox).Theme = theme.GetWorkAreaTheme();
                ApplyListBoxSettings(control as ccListBox);
            }
            else if (control is ccComboBox)
            {
                (control as ccComboBox).Theme = theme.GetWorkAreaTheme();
                ApplyComboBoxSettings(control as ccComboBox);
            }
            else if (control is ccTabControl)
                (control as ccTabControl).Theme = theme.GetTabTheme();
            else if (control is ccPanelThemedLabel)
                (control as ccPanelThemedLabel).Theme = theme.GetPanelTheme();
            else if (control is ccTextBox)
                (control as ccTextBox).Theme = theme.GetWorkAreaTheme();
        }

        private void ApplyListBoxSettings(ccListBox lbx)
        {
            // Each call creates a new Font object. Rows are 35 high, and a ccImageListBox, which
            // is a ccListBox here, is raised to 40.
            lbx.Font = new System.Drawing.Font("Calibri", 14, System.Drawing.FontStyle.Regular);
            lbx.ItemHeight = 35;

            if (lbx is ccImageListBox)
                lbx.ItemHeight = 40;
        }

        private void ApplyComboBoxSettings(ccComboBox cbx)
        {
            cbx.Font = new System.Drawing.Font("Calibri", 14, System.Drawing.FontStyle.Regular);
            // Combo boxes get the same font and item height as plain list boxes.
            cbx.ItemHeight = 35;
        }

        private void ApplyGridSettings(ccGridView grid)
        {
            grid.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Bold);
            grid.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Regular);
            grid.AllowUserToResizeRows = false;

            // The size mode is set before the height so the fixed 34 is not left to automatic
            // sizing. Row resizing by the user is also turned off.
            grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = 34;
        }

        private void ApplyTreeViewSettings(ccTreeListView trv)
        {
            // Only the header font is set for tree-list views. Their rows keep their own defaults.
            trv.HeaderFont = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
        }

        public IList<IThemeProvider> GetThemes()
        {
            // This returns the manager's own list rather than a copy, so a caller that changes it
            // changes what GetThemeById searches.
            return this.Themes;
        }

        public IThemeProvider GetThemeById(string Id)
        {
            foreach(IThemeProvider itp in this.GetThemes())
            {
                // The == on strings is an exact, case-sensitive match: "SeaWeil" finds the
                // registered SeaWeil, while "seaweil" or an Id that is not registered falls
                // through to null.
                if(itp.GetId() == Id)
                    return itp;
            }

            return null;
        }
    }
}
