using System;

namespace Accounting.Sage.Entity
{
    /// <summary>
    /// A nominal account in Sage: its code and name.
    /// </summary>
    [Serializable]
    public class SageNominalCode
    {
        public SageNominalCode()
        {
        }

        public SageNominalCode(string code, string name)
        {
            this.code = code;
            this.name = name;
        }

        private string code;

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Shown where the code is listed, e.g. "4000 - Sales".
        /// </summary>
        public override string ToString()
        {
            return code + " - " + name;
        }

        /// <summary>
        /// The same account when the code is the same, so a code read again from Sage is found in
        /// a list of codes read earlier.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is SageNominalCode && (obj as SageNominalCode).code == code;
        }

        public override int GetHashCode()
        {
            return code == null ? 0 : code.GetHashCode();
        }
    }
}
