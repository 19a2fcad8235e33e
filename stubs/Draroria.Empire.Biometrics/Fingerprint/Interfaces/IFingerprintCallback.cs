// Stand-in for the fingerprint reader library: what the program implements to hear from the reader.
using System.Drawing;

using Draroria.Empire.Biometrics.Fingerprint.Classes;

namespace Draroria.Empire.Biometrics.Fingerprint.Interfaces
{
    public interface IFingerprintCallback
    {
        void AddLog(string message);

        void OnGetImage(Image image);

        void OnGetTemplate(FingerprintTemplate template);
    }
}
