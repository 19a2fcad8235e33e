// Stand-in for Enterprise Library's Exception Handling Application Block: runs the handlers App.config names for a policy.
using System;
using System.Configuration;
using System.Xml;

using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling
{
    public static class ExceptionPolicy
    {
        /// <summary>
        /// Finds the policy's entry for the most specific configured type the exception is, runs
        /// its handlers in order (each gets what the one before returned), then acts on the
        /// entry's postHandlingAction: None returns false, ThrowNewException throws what the last
        /// handler returned, NotifyRethrow (the default) returns true. An exception no entry
        /// covers is not handled and true is returned.
        /// </summary>
        /// <returns>Whether the caller should rethrow the exception.</returns>
        public static bool HandleException(Exception exceptionToHandle, string policyName)
        {
            ExceptionHandlingSettings settings = (ExceptionHandlingSettings)ConfigurationManager.GetSection(ExceptionHandlingSettings.SectionName);
            XmlElement policy = settings == null ? null : settings.GetPolicy(policyName);
            if (policy == null)
                throw new ConfigurationErrorsException("The exception policy '" + policyName + "' is not in the exceptionHandling section of the configuration.");

            XmlElement entry = GetEntry(policy, exceptionToHandle.GetType());
            if (entry == null)
                return true;

            Guid handlingInstanceId = Guid.NewGuid();
            Exception result = exceptionToHandle;
            foreach (XmlElement handler in entry.SelectNodes("exceptionHandlers/add"))
                result = new CustomHandlerData(handler).CreateHandler().HandleException(result, handlingInstanceId);

            switch (entry.GetAttribute("postHandlingAction"))
            {
                case "None":
                    return false;
                case "ThrowNewException":
                    throw result;
                default:
                    return true;
            }
        }

        private static XmlElement GetEntry(XmlElement policy, Type exceptionType)
        {
            for (Type type = exceptionType; type != null; type = type.BaseType)
            {
                foreach (XmlElement entry in policy.SelectNodes("exceptionTypes/add"))
                {
                    if (Type.GetType(entry.GetAttribute("type"), true) == type)
                        return entry;
                }
            }
            return null;
        }
    }
}
