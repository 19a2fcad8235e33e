// Stand-in for Enterprise Library's Validation Application Block: the base of every validator.
namespace Microsoft.Practices.EnterpriseLibrary.Validation
{
    public abstract class Validator
    {
        private string messageTemplate;

        /// <summary>
        /// The tag is not kept: no result carries it.
        /// </summary>
        protected Validator(string messageTemplate, string tag)
        {
            this.messageTemplate = messageTemplate;
        }

        /// <summary>
        /// The template given or configured, or else the validator's default.
        /// </summary>
        public string MessageTemplate
        {
            get { return messageTemplate ?? DefaultMessageTemplate; }
            set { messageTemplate = value; }
        }

        protected abstract string DefaultMessageTemplate { get; }

        public ValidationResults Validate(object target)
        {
            ValidationResults results = new ValidationResults();
            DoValidate(target, target, null, results);
            return results;
        }

        protected abstract void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults);

        /// <summary>
        /// Lets a validator that holds others run them.
        /// </summary>
        internal void Validate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            DoValidate(objectToValidate, currentTarget, key, validationResults);
        }

        protected void LogValidationResult(ValidationResults validationResults, string message, object target, string key)
        {
            validationResults.AddResult(new ValidationResult(message));
        }
    }

    public abstract class Validator<T> : Validator
    {
        protected Validator(string messageTemplate, string tag)
            : base(messageTemplate, tag)
        {
        }
    }
}
