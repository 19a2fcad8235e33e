using System.Windows.Forms;

namespace Garrorio.Studio.UI.Dialogs {
    /// <summary>
    /// Tells a date dialog whether one date or a from-to range is picked. SingleDate and
    /// FromDateToDate, the names the date dialog reads, stand for the same values.
    /// </summary>
    public enum SelectionMode { 
        OneDate,
        DateRange,
        SingleDate = 0,
        FromDateToDate = 1
    }
}
