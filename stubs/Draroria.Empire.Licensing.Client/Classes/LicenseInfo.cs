// Stand-in for the licence client: what a licence check found.
using Draroria.Empire.Licensing.Client.Interfaces;

namespace Draroria.Empire.Licensing.Client.Classes
{
    public enum LicenseTypeEnum
    {
        /// <summary>No valid licence was found.</summary>
        None,
        Limited
    }

    public class LicenseInfo : ILicenseInfo
    {
        private readonly LicenseTypeEnum type;

        public LicenseInfo(LicenseTypeEnum type)
        {
            this.type = type;
        }

        public LicenseTypeEnum Type
        {
            get { return type; }
        }
    }
}
