using System.Windows.Forms;

namespace Garrorio.Studio.UI.Dialogs {
    /// <summary>
    /// Tells a date dialog whether one date or a from-to range is picked.
    /// </summary>
    public enum SelectionMode { 
        OneDate,
        DateRange,
    }
}
