/*
 * Defines an application exception whose Message property always returns one fixed text.
 */
using System;

namespace Garrorio.Studio.UI.Exceptions
{

    public class BusinessEntityNotAssignedException : System.ApplicationException
    {
        public override string Message
        {
            get { return "Business Entity Not Assigned!"; }
        }
    }
}
