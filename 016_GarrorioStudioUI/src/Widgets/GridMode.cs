using System.Windows.Forms;

namespace Garrorio.Studio.UI.Widgets
{
    // This specifies the grid mode
    public enum GridMode
    {
        /// <summary>
        /// Whether grid cells can be edited or only viewed.
        /// </summary>
        Edit = 0,
        View = 1
    }
}
