/*
 * Base converter whose Convert leaves the command unchanged; subclasses override it.
 */
using System;
using System.Data.Common;

namespace RalriNix.Utilities.Converters
{
    public class CommandConverter
    {
        public virtual void Convert(DbCommand command)
        {
        }
    }
}
