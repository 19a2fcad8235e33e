using System.Collections;
using System.Windows.Forms;

namespace Garrorio.Studio.UI
{
    /// <summary>
    /// Orders controls by their tab index, lowest first.
    /// </summary>
    public class ControlSorter : IComparer
    {
        public int Compare(object x, object y)
        {
            return (x as Control).TabIndex.CompareTo((y as Control).TabIndex);
        }
    }
}
