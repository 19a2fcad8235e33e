/*
 * Defines the header and item button types of the outlook widget, both starting with the
 * command-bar button theme, and the fixed pixel heights the bar layout uses.
 */
using System;
using System.Windows.Forms;
using Garrorio.Studio.UI.Themes;

namespace Garrorio.Studio.UI.Widgets
{
    public class ccOutlookHeaderButton : ccButton
    {
        public ccOutlookHeaderButton()
        {
            Theme = new Garrorio.Studio.UI.Themes.DefaultCommandBarButtonTheme();
        }
    }

    public class ccOutlookButton : ccImageButton
    {
        int index;
        public int Index
        {
            get { return index; }
            set { index = value; }
        }


        public ccOutlookButton()
        {
            Theme = new Garrorio.Studio.UI.Themes.DefaultCommandBarButtonTheme();
            MakeFirstPixelColorTransparent = false;
        }
    }

    public class OutlookConstants
    {
        /// <summary>
        /// Collapsed bar height; RearrangeBars also subtracts it once per inactive bar from the
        /// active bar's height.
        /// </summary>
        public const int PanelHeight = 30;
        public const int HeaderButtonHeight = 30;
        public const int ButtonHeight = 75;
    }
}
