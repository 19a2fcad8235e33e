/*
 * Generic base data access for DbVersion records, exposed through the IDbVersionDA interface.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.Entity;
using RalriNix.Exceptions;

	namespace Garrorio.Studio.DataAccess.Bases
	{
		public class _DbVersionDA:BaseDA<DbVersion> , IDbVersionDA
		{
			public _DbVersionDA ()
			{
			}

			
		}
	}
