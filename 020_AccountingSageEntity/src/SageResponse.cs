using System;
using System.Collections;

namespace Accounting.Sage.Entity
{
    /// <summary>
    /// The answer the Sage server gives to a request: whether it succeeded, its messages and any list it read.
    /// </summary>
    [Serializable]
    public class SageResponse
    {
        private bool result;

        public bool Result
        {
            get { return result; }
            set { result = value; }
        }

        private string errorMessage;

        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        private string message;

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        private IList resultList;

        public IList ResultList
        {
            get { return resultList; }
            set { resultList = value; }
        }
    }
}
