/*
 * An exception for a row object that lacks an Id value; its Message getter always returns one
 * fixed text.
 */
using System;

namespace Garrorio.Studio.UI.Exceptions
{
    public class IdColumnInvalidException : ApplicationException
    {
        public override string Message
        {
            get
            {
                return "The row object do not contain value for Id Property.";

            }
        }

    }
}
