using System.Windows.Forms;

namespace Garrorio.Studio.UI.Widgets
{
    /// <summary>
    /// Picture box that scales its image into its bounds.
    /// </summary>
    public class ccPictureBox : PictureBox
    {
        public ccPictureBox()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
        }
    }
}
