using System;
using System.Collections.Specialized;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Draroria.Empire.Utility;
using RalriNix;
using Garrorio.Studio.UI.Constants;

namespace Garrorio.Studio.Classes.Validation.CustomValidators
{
    /// <summary>
    /// A <see cref="Validator"/> that checks that the value already exist!
    /// </summary>
    [ConfigurationElementType(typeof(CustomValidatorData))]
    public class IsExistValidator : Validator
    {

        /// <summary>
        /// Static, so one result is shared by every instance and every form: SetClass must run just
        /// before validation, or a result left over from another entity is used.
        /// </summary>
        public static bool IsExist = false;

        #region Ctor

        /// <summary>
        /// <para>Launching Constructor</para>
        /// <para>Initialize a new instance of the IsExistValidator class</para>
        /// </summary>
        public IsExistValidator(NameValueCollection attributes)
            :base(null,null)
        {

        }

        /// <summary>
        /// <para>Initialize a new instance of the <see cref="IsExistValidator"/> class with a name.</para>
        /// </summary>
        /// <param name="name">The name to assign to this validator.</param>
        public IsExistValidator(string name)
            : this(name, null, null)
        {
        }

        /// <summary>
        /// <para>Initialize a new instance of the <see cref="IsExistValidator"/> class.</para>
        /// </summary>
        public IsExistValidator()
            : this(null, null, null)
        {
        }

        /// <summary>
        /// <para>Initialize a new instance of the <see cref="IsExistValidator"/> class with a message template.</para>
        /// </summary>
        /// <param name="messageTemplate">The message template to use when logging results.</param>
        public IsExistValidator(string name, string messageTemplate)
            : this(name, messageTemplate, null)
        {
        }

        /// <summary>
        /// <para>Initialize a new instance of the <see cref="IsExistValidator"/> class with a message template and tag.</para>
        /// </summary>
        /// <param name="messageTemplate">The message template to use when logging results.</param>
        /// <param name="tag">The tag.</param>
        public IsExistValidator(string name, string messageTemplate, string tag)
            : base(messageTemplate, tag)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// TDataAccess must have a constructor taking the session and must derive from
        /// BaseDA&lt;TEntity&gt;, or the cast throws.
        /// </summary>
        public void SetClass<TDataAccess, TEntity>(object obj, string property, FormMode Mode)
        {
            BaseDA<TEntity> da = (BaseDA<TEntity>)Activator.CreateInstance(typeof(TDataAccess), GlobalUtils.GetSession());

            Filter f = null;

            // In new mode any row with the same value counts as taken; in edit mode the record's
            // own Id is excluded so saving an unchanged value passes.
            if (Mode == FormMode.New)
            {
                EqualsFilter Filter1 = new EqualsFilter(property, GeneralUtils.GetPropertyValue(obj, property));
                f = Filter1;
            }
            else if (Mode == FormMode.Edit)
            {
                AndFilter AndFilter1 = new AndFilter();
                AndFilter1.Add(new EqualsFilter(property, GeneralUtils.GetPropertyValue(obj, property)));
                AndFilter1.Add(new NotEqualsFilter("Id", GeneralUtils.GetPropertyValue(obj, "Id")));
                f = AndFilter1;
            }

            // For any other mode f stays null and is passed to Exists as is.
            IsExist = da.Exists(f);
        }

        /// <summary>
        /// The default message template to use when logging the results of this validator.
        /// </summary>
        protected override string DefaultMessageTemplate
        {
            get { return "Value already exist!"; }
        }

        private bool CheckIfExist()
        {

            bool Exist = false;

            return Exist;

        }

        /// <summary>
        /// Perform the actual check on the supplied <paramref name="objectToValidate"/>.
        /// </summary>
        /// <param name="objectToValidate">The object to validate.</param>
        /// <param name="currentTarget">The object on the behalf of which the validation is performed.</param>
        /// <param name="key">The key that identifies the source of <paramref name="objectToValidate"/>.</param>
        /// <param name="validationResults">The validation results to which the outcome of the validation should be stored.</param>
        protected override void DoValidate(object objectToValidate, object currentTarget, string key, ValidationResults validationResults)
        {
            // The value being validated is not checked here; only the stored result of the last
            // SetClass call decides.
            if (IsExist == true)
            {
                // The message template may use {0} for the value, for example "Value already
                // exist!" has no placeholder and shows unchanged.
                string Message = string.Format(MessageTemplate, objectToValidate);
                LogValidationResult(validationResults, Message, currentTarget, key);
            }
        }
        #endregion

    }
}
