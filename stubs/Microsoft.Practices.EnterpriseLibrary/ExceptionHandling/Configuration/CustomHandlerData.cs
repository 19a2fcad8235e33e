// Stand-in for Enterprise Library's exception handling configuration: a custom handler as App.config names it.
using System;
using System.Collections.Specialized;
using System.Xml;

using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration
{
    /// <summary>
    /// An &lt;exceptionHandlers&gt;/&lt;add&gt; element: the handler type, built through its
    /// constructor taking the element's other attributes.
    /// </summary>
    public class CustomHandlerData
    {
        private readonly Type type;
        private readonly NameValueCollection attributes;

        internal CustomHandlerData(XmlElement element)
        {
            type = Type.GetType(element.GetAttribute("type"), true);
            attributes = ConfigurationAttributes.Read(element, "name", "type");
        }

        internal IExceptionHandler CreateHandler()
        {
            return (IExceptionHandler)Activator.CreateInstance(type, attributes);
        }
    }
}
