// Stand-in for Enterprise Library's Validation Application Block: builds a type's validator from the validation section of App.config.
using System.Configuration;
using System.Reflection;
using System.Xml;

using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public static class ValidationFactory
    {
        /// <summary>
        /// Validates T with the rule set the configuration names as its defaultRuleset.
        /// </summary>
        public static Validator<T> CreateValidator<T>()
        {
            return CreateValidator<T>(null);
        }

        /// <summary>
        /// Validates T with the validators configured for its properties in the named rule set. A
        /// type or rule set that is not configured gives a validator that finds nothing wrong.
        /// </summary>
        public static Validator<T> CreateValidator<T>(string ruleset)
        {
            PropertiesValidator<T> validator = new PropertiesValidator<T>();
            ValidationSettings settings = (ValidationSettings)ConfigurationManager.GetSection(ValidationSettings.SectionName);
            XmlElement type = settings == null ? null : settings.GetType(typeof(T).FullName);
            if (type == null)
                return validator;

            if (ruleset == null)
                ruleset = type.GetAttribute("defaultRuleset");

            foreach (XmlElement rules in type.SelectNodes("ruleset"))
            {
                if (rules.GetAttribute("name") != ruleset)
                    continue;

                foreach (XmlElement property in rules.SelectNodes("properties/property"))
                {
                    PropertyInfo info = typeof(T).GetProperty(property.GetAttribute("name"));
                    if (info == null)
                        throw new ConfigurationErrorsException(string.Format(Resources.PropertyNotFound, property.GetAttribute("name"), typeof(T).FullName));

                    foreach (XmlElement element in property.SelectNodes("validator"))
                        validator.Add(info, new CustomValidatorData(element).CreateValidator());
                }
            }
            return validator;
        }
    }
}
