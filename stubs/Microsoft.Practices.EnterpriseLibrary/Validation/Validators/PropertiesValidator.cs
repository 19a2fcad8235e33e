// Stand-in for Enterprise Library's Validation Application Block: validates an object's properties with their configured validators.
using System.Collections.Generic;
using System.Reflection;

namespace Microsoft.Practices.EnterpriseLibrary.Validation.Validators
{
    internal class PropertiesValidator<T> : Validator<T>
    {
        private readonly List<KeyValuePair<PropertyInfo, Validator>> validators = new List<KeyValuePair<PropertyInfo, Validator>>();

        internal PropertiesValidator()
            : base(null, null)
        {
        }

        protected override string DefaultMessageTemplate
        {
            get { return null; }
        }

        internal void Add(PropertyInfo property, Validator validator)
        {
            validators.Add(new KeyValuePair<PropertyInfo, Validator>(property, validator));
        }

        /// <summary>
        /// Each validator gets its property's value, with the object as target and the property
        /// name as key.
        /// </summary>
        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            foreach (KeyValuePair<PropertyInfo, Validator> pair in validators)
                pair.Value.Validate(pair.Key.GetValue(objectToValidate, null), objectToValidate, pair.Key.Name, validationResults);
        }
    }
}
