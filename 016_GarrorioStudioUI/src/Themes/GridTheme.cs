/*
 * Pairs two Theme instances, one for grid headers and one for cells, with a colour for the 3D
 * header foreground, all serializable together.
 */
using System;
using System.Drawing;

namespace Garrorio.Studio.UI.Themes
{
    [Serializable]
    public class GridTheme
    {
        private Theme headerTheme;
        private Theme cellTheme;
        /// <summary>
        /// Backs Header3dForeColor; it is separate from the Header3DForeColor on each Theme.
        /// </summary>
        private Color header3dColor;

        public Color Header3dForeColor
        {
            get { return header3dColor; }
            set { header3dColor = value; }
        }

        public Theme HeaderTheme
        {
            get { return headerTheme; }
            set { headerTheme = value; }
        }

        public Theme CellTheme
        {
            get { return cellTheme; }
            set { cellTheme = value; }
        }

    }
}
