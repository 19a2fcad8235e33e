/*
 * Shared layout numbers for image buttons and gradient colours for the image combo box, kept
 * inside this assembly.
 */
using System.Drawing;

namespace Garrorio.Studio.UI.Widgets
{
    internal static class Constants
    {
        //Image Button Constants
        internal const int ImageButton_ImageWidth = 64;
        internal const int ImageButton_ImageHeight = 64;
        internal const int ImageButton_TextTopAdjustment = 4;

        //Image Combo Box Constants
        internal static Color ComboBox_Gradient_Color1 = Color.Blue;
        /// <summary>
        /// Unlike the const values above, these static Colors can be reassigned at run time, and
        /// the change affects every later reader.
        /// </summary>
        internal static Color ComboBox_Gradient_Color2 = Color.DarkBlue;
    }
}
