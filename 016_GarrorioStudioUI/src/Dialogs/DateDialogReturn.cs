using System;
using Garrorio.Studio.BusinessLogic;
using Draroria.Empire.Utility;

namespace Garrorio.Studio.UI.Dialogs {
    /// <summary>
    /// In one date selection mode - only the Date property is used ( in the value part )
    /// In Date range selectin mode - only the two dates are used.
    /// </summary>
    public class DateDialogReturn {

        private SelectionMode selectionmode;
        private DateTime date;
        private DateTime fromDate;
        private DateTime toDate;


        /// <summary>
        /// Decides which properties below carry the result; the others keep whatever value they
        /// had.
        /// </summary>
        public SelectionMode Selectionmode{
        	get { return selectionmode;}
            set {selectionmode = value;}
        }
        
        public DateTime Date{
        	get { return date;}
            set {date = value;}
        }
        
        /// <summary>
        /// FromDate and ToDate are used only in DateRange mode; Date only in OneDate mode.
        /// </summary>
        public DateTime FromDate{
        	get { return fromDate;}
            set {fromDate = value;}
        }
        
        public DateTime ToDate{
        	get { return toDate;}
            set {toDate = value;}
        }
  
    }
}
