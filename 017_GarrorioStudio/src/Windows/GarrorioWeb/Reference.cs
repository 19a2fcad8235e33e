#pragma warning disable 1591

namespace Garrorio.Studio.Windows.GarrorioWeb {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void GetSalonNameByEmailCompletedEventHandler(object sender, GetSalonNameByEmailCompletedEventArgs e);
}

#pragma warning restore 1591
