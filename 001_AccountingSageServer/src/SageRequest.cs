using System;
using System.Collections;

namespace Accounting.Sage.Server{
    #region SageRequest
    /// <summary>
    /// Class represents the data that is sent to the server for processing.
    /// </summary>
    [Serializable]
    public class SageRequest{

        #region Fields

        /// <summary>
        /// Which input is read depends on the SageManager method. PostExpense reads InputObject,
        /// while SynchronizeSuppliers, InsertNominalCode and CanCreateNominalCodeInRange read
        /// InputList.
        /// </summary>
        private SageAuthentication sa;
        private object inputObject;
        private IList inputList;

        #endregion

        #region Properties

        public SageAuthentication Authentication {
            get{
                return sa;
            }
            set{
                sa=value;
            }
        }

        /// <summary>
        /// input data object for processing on server
        /// </summary>
        public object InputObject {
            get{
                return inputObject;
            }
            set{
                inputObject=value;
            }
        }

        /// <summary>
        /// input data list for processing on server
        /// </summary>
        public IList InputList {
            get{
                return inputList;
            }
            set{
                inputList=value;
            }
        }
        #endregion
    }
    #endregion
}
