// Stand-in for the OPOS barcode scanner control (OposScanner_1_8_Lib.OPOSScannerClass): no scanner is installed.
using System.Runtime.InteropServices;

namespace OposScanner_1_8_Lib
{
    public class OPOSScannerClass
    {
        /// <summary>COM's "class not registered".</summary>
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);

        /// <summary>
        /// Fails as the control does on a machine with no OPOS scanner installed.
        /// </summary>
        public OPOSScannerClass()
        {
            throw new COMException("No OPOS scanner is installed.", REGDB_E_CLASSNOTREG);
        }

        public bool DataEventEnabled { get; set; }

        public string ScanDataLabel { get; }

        public int Close()
        {
            return 0;
        }
    }
}
