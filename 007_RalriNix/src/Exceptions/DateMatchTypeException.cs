/*
 * Exception whose fixed message reports that a date match type was given a non-date value.
 */
using System;

namespace RalriNix.Exceptions 
{
    public class DateMatchTypeException : Exception 
    {
        public override string Message
        {
            get
            {
                return "Match Type is Date and value is not Date!";
            }
        }
    }
}
