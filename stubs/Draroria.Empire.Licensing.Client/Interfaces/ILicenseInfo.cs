// Stand-in for the licence client: the licence information it hands out.
using Draroria.Empire.Licensing.Client.Classes;

namespace Draroria.Empire.Licensing.Client.Interfaces
{
    public interface ILicenseInfo
    {
        LicenseTypeEnum Type { get; }
    }
}
