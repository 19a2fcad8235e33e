// Stand-in for the licence client: its check finishes at once and finds no valid licence.
using Draroria.Empire.Licensing.Client.Classes;
using Draroria.Empire.Licensing.Client.Interfaces;

namespace Draroria.Empire.Licensing.Client
{
    public class LicenseUtils
    {
        private readonly LicenseInfo licenseInfo = new LicenseInfo(LicenseTypeEnum.None);

        /// <summary>
        /// The check is done as soon as the object exists.
        /// </summary>
        public bool IsCheckDone
        {
            get { return true; }
        }

        /// <summary>
        /// What the check found: no licence.
        /// </summary>
        public ILicenseInfo LicenseInfo
        {
            get { return licenseInfo; }
        }

        /// <summary>
        /// No licence is valid for any product.
        /// </summary>
        public bool IsLicenseValid(string product, bool firstTime)
        {
            return false;
        }
    }
}
