/*
 * Generic base data access for PackageProduct records behind IPackageProductDA; subclasses supply
 * the session.
 */
using System.Data.SqlClient;

using RalriNix;
using Garrorio.Studio.Entity.Interfaces;
using Garrorio.Studio.Entity;
using RalriNix.Exceptions;

	namespace Garrorio.Studio.DataAccess.Bases
	{
		public class _PackageProductDA:BaseDA<PackageProduct> , IPackageProductDA
		{
			public _PackageProductDA ()
			{
			}

			
		}
	}
