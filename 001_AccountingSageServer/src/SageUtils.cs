namespace Accounting.Sage.Server{
    /// <summary>
    /// Helpers for reading what the Sage engine reports.
    /// </summary>
    public class SageUtils{

        /// <summary>
        /// Method returns the text of the last error the engine of the connection reported.
        /// </summary>
        public string GetSageErrorMessage(SageConnection sc){
            return sc.Engine.LastError.Text;
        }
    }
}
