// Stand-in for the fingerprint reader library: a screen that takes the scans while it is open.
using System.Drawing;

using Draroria.Empire.Biometrics.Fingerprint.Classes;

namespace Draroria.Empire.Biometrics.Fingerprint.Interfaces
{
    public interface IFingerprintActiveListener
    {
        void OnGetImage(Image image);

        void OnGetTemplate(FingerprintTemplate template);
    }
}
