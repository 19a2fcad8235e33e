/*
 * Validates an object with an Enterprise Library validator built for type T, either from a named
 * rule set or the default one, and shows any failures to the user as a single warning with one
 * message per line. It returns true when validation passes and false when it fails, so a caller
 * can stop a save on false.
 */
namespace Garrorio.Studio.Classes.Validation
{
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using System.Text;

    public class EntityValidation<T>
    {
        public bool ValidateEntity(object obj)
        {
            return ValidateEntity(obj, null);
        }

        public bool ValidateEntity(object obj, string ruleSet)
        {
            Validator<T> validator = null;

            // A null rule set selects the default validator for T, and the one-argument overload
            // always passes null.
            if (ruleSet != null)
                validator = ValidationFactory.CreateValidator<T>(ruleSet);
            else
                validator = ValidationFactory.CreateValidator<T>();

            ValidationResults results = validator.Validate(obj);
            return ShowResults(results);
        }

        private bool ShowResults(ValidationResults results)
        {
            bool invalid = true;
            StringBuilder Errors = new StringBuilder();

            if (!results.IsValid)
            {
                foreach (ValidationResult result in results)
                    Errors.Append(result.Message + "\n");

                GlobalUtils.Warn(Errors.ToString());
                invalid = false;
            }

            return invalid;
        }
    }
}
