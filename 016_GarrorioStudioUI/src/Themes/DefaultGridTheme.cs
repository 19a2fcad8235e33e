using System;
using System.Drawing;

namespace Garrorio.Studio.UI.Themes
{
    [Serializable]
    public class DefaultGridTheme : GridTheme
    {
        /// <summary>
        /// Panel theme for the header, work area theme for the cells.
        /// </summary>
        public DefaultGridTheme()
        {
            HeaderTheme = new DefaultPanelTheme();
            CellTheme = new DefaultWorkAreaTheme();
            Header3dForeColor = Color.Gray;
        }
    }
}
