// Stand-in for the fingerprint reader library's template of a scanned finger; with no reader none is ever made.
using System;

namespace Draroria.Empire.Biometrics.Fingerprint.Classes
{
    [Serializable]
    public class FingerprintTemplate
    {
    }
}
