/*
 * Holds the serial number, key, product and company strings kept in
 * SageAuthentication.Registration. Each property reads or writes its backing field with no checks.
 */
using System;

namespace Accounting.Sage.Server{
    /// <summary>
    /// Class represents the register name and code used to connect to workspace
    /// </summary>
    [Serializable]
    public class SageRegistration{
        /// <summary>
        /// All four fields stay null until set. Being serializable, they are copied with
        /// SageAuthentication when a request crosses the remoting channel.
        /// </summary>
        private string serialNumber;
        private string key;
        private string product;
        private string company;

        public string SerialNumber {
            get{
                return serialNumber;
            }
            set{
                serialNumber=value;
            }
        }

        public string Key {
            get{
                return key;
            }
            set{
                key=value;
            }
        }

        public string Product {
            get{
                return product;
            }
            set{
                product=value;
            }
        }

        public string Company {
            get{
                return company;
            }
            set{
                company=value;
            }
        }

    }
}
