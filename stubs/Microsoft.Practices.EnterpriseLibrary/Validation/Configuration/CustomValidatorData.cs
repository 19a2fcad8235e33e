// Stand-in for Enterprise Library's validation configuration: a custom validator as App.config names it.
using System;
using System.Collections.Specialized;
using System.Xml;

using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Configuration
{
    /// <summary>
    /// A &lt;validator&gt; element: the validator type, built through its constructor taking the
    /// element's other attributes, then given the element's messageTemplate if set.
    /// </summary>
    public class CustomValidatorData
    {
        private readonly Type type;
        private readonly string messageTemplate;
        private readonly NameValueCollection attributes;

        internal CustomValidatorData(XmlElement element)
        {
            type = Type.GetType(element.GetAttribute("type"), true);
            messageTemplate = element.GetAttribute("messageTemplate");
            attributes = ConfigurationAttributes.Read(element, "name", "type", "messageTemplate");
        }

        internal Validator CreateValidator()
        {
            Validator validator = (Validator)Activator.CreateInstance(type, attributes);
            if (messageTemplate.Length > 0)
                validator.MessageTemplate = messageTemplate;
            return validator;
        }
    }
}
