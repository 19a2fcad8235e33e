// Stand-in for Enterprise Library's exception handling settings: the handler of the exceptionHandling section of App.config.
using System.Configuration;
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration
{
    /// <summary>
    /// Keeps &lt;exceptionHandling&gt;: &lt;exceptionPolicies&gt;/&lt;add name&gt; policies, each with
    /// &lt;exceptionTypes&gt;/&lt;add type postHandlingAction&gt; entries holding
    /// &lt;exceptionHandlers&gt;/&lt;add type&gt; handlers.
    /// </summary>
    public class ExceptionHandlingSettings : IConfigurationSectionHandler
    {
        internal const string SectionName = "exceptionHandling";

        private XmlNode section;

        public object Create(object parent, object configContext, XmlNode section)
        {
            ExceptionHandlingSettings settings = new ExceptionHandlingSettings();
            settings.section = section;
            return settings;
        }

        internal XmlElement GetPolicy(string name)
        {
            foreach (XmlElement policy in section.SelectNodes("exceptionPolicies/add"))
            {
                if (policy.GetAttribute("name") == name)
                    return policy;
            }
            return null;
        }
    }
}
