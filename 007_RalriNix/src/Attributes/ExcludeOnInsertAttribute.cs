/*
 * Declares a marker attribute that carries no data; only its presence counts.
 */
using System;

namespace  RalriNix.Attributes
{
    public class ExcludeOnInsertAttribute : Attribute
    {
       	public ExcludeOnInsertAttribute()
		{
		}

    }
}
