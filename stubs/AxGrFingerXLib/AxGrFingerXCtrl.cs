// Stand-in for the fingerprint reader's ActiveX control (AxGrFingerXLib.AxGrFingerXCtrl): no reader is behind it.
namespace AxGrFingerXLib
{
    /// <summary>
    /// The control the fingerprint manager drives the reader through. No reader is attached.
    /// </summary>
    public class AxGrFingerXCtrl : System.Windows.Forms.Control
    {
    }
}
