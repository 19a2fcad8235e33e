/*
 * Carries the credentials that SageManager hands to SageConnection.Open inside each SageRequest.
 * Being serializable, it travels by value with the request over the remoting channel.
 * TestConnection checks CompanyPath first.
 */
using System;

namespace Accounting.Sage.Server{
    #region SageAuthentication

    /// <summary>
    /// Class representing the credentials used for connecting and accessing data in sage.
    /// </summary>
    [Serializable]
    public class SageAuthentication{

        #region Fields

        private string companyPath;
        private string userName;
        private string password;
        /// <summary>
        /// Starts as an empty SageRegistration, so Registration is non-null until a caller assigns
        /// null.
        /// </summary>
        private SageRegistration registration=new SageRegistration();

        #endregion

        #region Properties

        /// <summary>
        /// If no directory exists at this path, TestConnection returns an invalid-folder message
        /// containing it and never opens a connection.
        /// </summary>
        public string CompanyPath {
            get{
                return companyPath;
            }
            set{
                companyPath=value;
            }
        }

        public string UserName {
            get{
                return userName;
            }
            set{
                userName=value;
            }
        }

        public string Password {
            get{
                return password;
            }
            set{
                password=value;
            }
        }

        public SageRegistration Registration {
            get{
                return registration;
            }
            set{
                registration=value;
            }
        }

        #endregion
    }
    #endregion
}
