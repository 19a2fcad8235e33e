/*
 * Checks that a value's text form parses as a double, and records one validation result with the
 * message template when it does not. A successful parse adds nothing. The configuration attribute
 * lets Enterprise Library build it as a custom validator.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;
using System.Collections.Specialized;

using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using RalriNix;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation.Properties;


namespace Garrorio.Studio.Classes.Validation.CustomValidators
{
    [ConfigurationElementType(typeof(CustomValidatorData))]
    public class IsDoubleValidator : Validator
    {
        /// <summary>
        /// Passes a null template and tag, so the default price message applies.
        /// </summary>
        public IsDoubleValidator(NameValueCollection attributes)
            : base(null, null)
        { }

        public IsDoubleValidator(string name)
            : this(name, null, null)
        { }

        public IsDoubleValidator()
            : this(null, null, null)
        { }

        public IsDoubleValidator(string name, string messageTemplate)
            : this(name, messageTemplate, null)
        { }

        public IsDoubleValidator(string name, string messageTemplate, string tag)
            : base(messageTemplate, tag)
        { }

        protected override string DefaultMessageTemplate
        {
            get { return "Enter a valid price!"; }
        }

        /// <summary>
        /// double.TryParse uses the current culture. With '.' as the decimal separator, "12.50"
        /// passes silently, while "abc" fails and logs the formatted template, where any {0} would
        /// receive the original value.
        /// </summary>
        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            string str = objectToValidate.ToString();
            double d = 0;
            if (!double.TryParse(str, out d))
            {
                string tmp = string.Format(MessageTemplate, objectToValidate);
                LogValidationResult(validationResults, tmp, currentTarget, key);
            }
        }

    }


}
