// Stand-in for Enterprise Library's Common.Configuration: reads the extra attributes of a custom element in App.config.
using System.Collections.Specialized;
using System.Xml;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    internal static class ConfigurationAttributes
    {
        /// <summary>
        /// The element's attributes other than the given ones, as a custom handler or validator
        /// receives them in its constructor.
        /// </summary>
        internal static NameValueCollection Read(XmlElement element, params string[] consumed)
        {
            NameValueCollection attributes = new NameValueCollection();
            foreach (XmlAttribute attribute in element.Attributes)
            {
                if (System.Array.IndexOf(consumed, attribute.Name) < 0)
                    attributes.Add(attribute.Name, attribute.Value);
            }
            return attributes;
        }
    }
}
