#pragma warning disable 1591

namespace Accounting.Sage.Vb.Helper.My {
    
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    internal sealed class MySettingsProperty {
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::Accounting.Sage.Vb.Helper.My.MySettings Settings {
            get {
                return global::Accounting.Sage.Vb.Helper.My.MySettings.Default;
            }
        }
    }
}
