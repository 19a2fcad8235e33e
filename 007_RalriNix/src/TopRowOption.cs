/*
 * A row-limit option whose text is the session's TopSymbol followed by the count, or " TOP n" when
 * there are no session options.
 */
namespace RalriNix {
    public class TopRowOption : Option {

        private int rows = 0;

        public TopRowOption(int rows) {
            this.rows = rows;
        }

        public int GetRows() {
            return rows;
        }

        /// <summary>
        /// For example, 10 rows with no session gives " TOP 10".
        /// </summary>
        public override string GetCondition() {
            if (this.Session != null && this.Session.Options != null)
                return " " + this.Session.Options.TopSymbol + rows.ToString() + " ";
            else
                return " TOP " + rows.ToString();
        }
    }
}
