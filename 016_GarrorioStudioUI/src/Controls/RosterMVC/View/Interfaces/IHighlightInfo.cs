/*
 * Per-cell queries telling whether a cell is selected, copied or pasted.
 */
using Garrorio.Studio.UI.Controls.RosterMVC.View.Classes;

namespace Garrorio.Studio.UI.Controls.RosterMVC.View.Interfaces
{
    public interface IHighlightInfo
    {
        bool IsSelected(CellInfo cinfo);
        bool IsCopied(CellInfo cinfo);
        bool IsPasted(CellInfo cinfo);
    }
}
