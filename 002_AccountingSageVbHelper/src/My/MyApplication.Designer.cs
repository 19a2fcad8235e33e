#pragma warning disable 1591

namespace Accounting.Sage.Vb.Helper.My
{
    
    
    /// <summary>
    /// MyApplication
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal partial class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.ApplicationBase
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MyApplication()
        {
        }
    }
}
#pragma warning restore 1591
