/*
 * Holds a Sage supplier account's contact details and account reference as strings, plus an
 * untyped InternalObject that travels with it. Each property is a plain get and set over its
 * field, so any string left unset stays null.
 */
using System;

namespace Accounting.Sage.Entity
{
    /// <summary>
    /// A supplier account in Sage; InternalObject carries the caller's own supplier along.
    /// </summary>
    [Serializable]
    public class SageSupplier
    {
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string address;

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        private string accountReferenceCode;

        public string AccountReferenceCode
        {
            get { return accountReferenceCode; }
            set { accountReferenceCode = value; }
        }

        private string phoneNumber;

        public string PhoneNumber
        {
            get { return phoneNumber; }
            set { phoneNumber = value; }
        }

        private string faxNumber;

        public string FaxNumber
        {
            get { return faxNumber; }
            set { faxNumber = value; }
        }

        private string contactName;

        public string ContactName
        {
            get { return contactName; }
            set { contactName = value; }
        }

        /// <summary>
        /// Kept exactly as given; no format is checked.
        /// </summary>
        private string vATRegNumber;

        public string VATRegNumber
        {
            get { return vATRegNumber; }
            set { vATRegNumber = value; }
        }

        /// <summary>
        /// Typed as object, so any value fits. Under [Serializable], serializing a supplier also
        /// serializes this value, and that fails at run time if the value's type is not
        /// serializable.
        /// </summary>
        private object internalObject;

        public object InternalObject
        {
            get { return internalObject; }
            set { internalObject = value; }
        }
    }
}
