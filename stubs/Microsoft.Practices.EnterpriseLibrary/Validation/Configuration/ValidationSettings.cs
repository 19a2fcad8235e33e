// Stand-in for Enterprise Library's validation settings: the handler of the validation section of App.config.
using System.Configuration;
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Configuration
{
    /// <summary>
    /// Keeps &lt;validation&gt;: &lt;type name defaultRuleset&gt; elements, each with
    /// &lt;ruleset name&gt;/&lt;properties&gt;/&lt;property name&gt;/&lt;validator&gt; elements.
    /// </summary>
    public class ValidationSettings : IConfigurationSectionHandler
    {
        internal const string SectionName = "validation";

        private XmlNode section;

        public object Create(object parent, object configContext, XmlNode section)
        {
            ValidationSettings settings = new ValidationSettings();
            settings.section = section;
            return settings;
        }

        internal XmlElement GetType(string typeName)
        {
            foreach (XmlElement type in section.SelectNodes("type"))
            {
                if (type.GetAttribute("name") == typeName)
                    return type;
            }
            return null;
        }
    }
}
