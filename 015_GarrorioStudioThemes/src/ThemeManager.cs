using System.Collections.Generic;

using Garrorio.Studio.UI;
using Garrorio.Studio.UI.Themes;
using Garrorio.Studio.UI.Widgets;
using Garrorio.Studio.UI.Widgets.TreeListView;

namespace Garrorio.Studio.Themes
{
    /// <summary>
    /// Holds the selectable schemes in a fixed order; the list is created once per manager and the
    /// same instance is handed out by GetThemes.
    /// </summary>
    public class ThemeManager
    {
        private IList<IThemeProvider> Themes = new List<IThemeProvider>();
        private IThemeProvider currentTheme;
        /// <summary>
        /// This instance is separate from the SeaWeil held in Themes, so CurrentTheme before any
        /// assignment is not reference-equal to the listed SeaWeil.
        /// </summary>
        private IThemeProvider defaultTheme = new SeaWeil() ;

        public ThemeManager()
        {
            // The list is freshly created by its initializer, so this clear only matters if
            // construction ever adds schemes earlier.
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
            // Falls back lazily to DefaultTheme and caches it, so a later change to DefaultTheme
            // does not affect a current theme already read.
            get { if (currentTheme == null) currentTheme = DefaultTheme; return currentTheme; }
            // Assigning null restores the fallback: the next read returns DefaultTheme again.
            set { currentTheme = value; }
        }

        private void ApplyListBoxSettings(ccListBox lbx)
        {
            lbx.Font = new System.Drawing.Font("Calibri", 14, System.Drawing.FontStyle.Regular);
            // Item heights are in pixels and sized for the 14 point font; image list boxes need
            // the extra room for their pictures.
            lbx.ItemHeight = 35;

            if (lbx is ccImageListBox)
                lbx.ItemHeight = 40;
        }

        private void ApplyComboBoxSettings(ccComboBox cbx)
        {
            cbx.Font = new System.Drawing.Font("Calibri", 14, System.Drawing.FontStyle.Regular);
            cbx.ItemHeight = 35;
        }

        private void ApplyGridSettings(ccGridView grid)
        {
            grid.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Bold);
            grid.DefaultCellStyle.Font = new System.Drawing.Font("Calibri", 12f, System.Drawing.FontStyle.Regular);
            grid.AllowUserToResizeRows = false;

            // Fixed header height only takes effect while header resizing is disabled, so this
            // mode is set before the height.
            grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grid.ColumnHeadersHeight = 34;
        }

        private void ApplyTreeViewSettings(ccTreeListView trv)
        {
            trv.HeaderFont = new System.Drawing.Font("Calibri", 12, System.Drawing.FontStyle.Bold);
        }

        public IList<IThemeProvider> GetThemes()
        {
            // Returns the live list, so callers that add or remove entries change what
            // GetThemeById searches.
            return this.Themes;
        }

        /// <summary>
        /// Comparison is ordinal and case sensitive; returns the first match, or null when no
        /// scheme has this id, including for a null id.
        /// </summary>
        public IThemeProvider GetThemeById(string Id)
        {
            foreach(IThemeProvider itp in this.GetThemes())
            {
                if(itp.GetId() == Id)
                    return itp;
            }

            return null;
        }
    }
}
