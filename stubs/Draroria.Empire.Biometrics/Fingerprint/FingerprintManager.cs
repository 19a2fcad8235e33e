// Stand-in for the fingerprint reader library's manager: it reports that no reader is there.
using AxGrFingerXLib;

using Draroria.Empire.Biometrics.Fingerprint.Classes;
using Draroria.Empire.Biometrics.Fingerprint.Interfaces;

namespace Draroria.Empire.Biometrics.Fingerprint
{
    /// <summary>
    /// Finds no fingerprint reader, so the callback never receives an image or a template.
    /// </summary>
    public class FingerprintManager
    {
        public FingerprintManager(IFingerprintCallback callback, AxGrFingerXCtrl control)
        {
            callback.AddLog("FingerprintManager: no fingerprint reader found.");
        }

        /// <summary>
        /// Without a reader there is no matcher, so no two templates match.
        /// </summary>
        public bool IsMatch(FingerprintTemplate first, FingerprintTemplate second)
        {
            return false;
        }
    }
}
