/*
 * Holds one row of a tabular end-of-day report with nine generic text columns, a report period
 * label and a bold flag. The columns carry no fixed meaning here, so whatever builds the rows
 * decides what each one holds. BoldAsInt exposes the flag as a number.
 */
namespace Garrorio.Studio.Reports.Sage.EndOfDay
{
    public class EndOfDayView
    {
        /// <summary>
        /// Only this column starts as an empty string; the other eight start as null until they are
        /// set.
        /// </summary>
        private string column1 = string.Empty;
        private string column2;
        private string column3;
        private string column4;
        private string column5;
        private string column6;
        private string column7;
        private string column8;
        private string column9;
        private string reportPeriod;
        private bool isBold;

        public EndOfDayView()
        { }

        /// <summary>
        /// Lets a caller create a bold row, such as a heading or total, in one step.
        /// </summary>
        public EndOfDayView(bool IsBold)
        {
            this.IsBold = IsBold;
        }

        public string Column1
        {
            get { return column1; }
            set { column1 = value; }
        }

        public string Column2
        {
            get { return column2; }
            set { column2 = value; }
        }

        public string Column3
        {
            get { return column3; }
            set { column3 = value; }
        }

        public string Column4
        {
            get { return column4; }
            set { column4 = value; }
        }

        public string Column5
        {
            get { return column5; }
            set { column5 = value; }
        }

        public string Column6
        {
            get { return column6; }
            set { column6 = value; }
        }

        public string Column7
        {
            get { return column7; }
            set { column7 = value; }
        }

        public string Column8
        {
            get { return column8; }
            set { column8 = value; }
        }

        public string Column9
        {
            get { return column9; }
            set { column9 = value; }
        }

        public string ReportPeriod
        {
            get { return reportPeriod; }
            set { reportPeriod = value; }
        }

        public bool IsBold
        {
            get { return isBold; }
            set { isBold = value; }
        }

        /// <summary>
        /// Derived from isBold on each read: true gives 1 and false gives 0, for report expressions
        /// that need a number.
        /// </summary>
        public int BoldAsInt
        {
            get
            {
                if (isBold)
                    return 1;
                else
                    return 0;
            }
        }
    }
}
